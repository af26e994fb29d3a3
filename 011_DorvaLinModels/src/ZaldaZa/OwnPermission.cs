/*
 * Lists permission strings for one role, given both by role name and by role identifier.
 */
using System.Collections.Generic;

namespace DorvaLin.Models.ZaldaZa
{
    public class OwnPermission
    {
        public List<string> permissions { get; set; }
        public string role { get; set; }
        public string roleId { get; set; }
    }
}

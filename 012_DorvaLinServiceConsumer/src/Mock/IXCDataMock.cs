/*
 * Returns connection results, configuration and missions directly rather than as tasks; only the
 * connection call takes input.
 */
using DorvaLin.Models.Metiers.Wrappers;
using DorvaLin.Models.Settings;
using DorvaLin.Models.Settings.Connections;

namespace DorvaLin.Service.Consumer.Mock
{
    public interface IXCDataMock
    {
        ConnectionResult GetConnectionResult(ConnectionAuth connAuth);
        Configuration GetConfiguration();
        MissionWrap GetMissionWrap();
    }
}

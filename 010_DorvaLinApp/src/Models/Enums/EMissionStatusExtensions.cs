namespace DorvaLin.App.Models.Enums
{
    public static class EMissionStatusExtensions
    {
        /// <summary>
        /// Is the mission starting now?
        /// </summary>
        public static bool MissionsStart(this EMissionStatus status)
        {
            if (status == EMissionStatus.Programmed || status == EMissionStatus.Normal)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Is the mission ending now?
        /// </summary>
        public static bool MissionsEnd(this EMissionStatus status)
        {
            if (status == EMissionStatus.Started)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Is the mission new?
        /// </summary>
        public static bool MissionsNew(this EMissionStatus status)
        {
            return status == EMissionStatus.New;
        }
    }
}

namespace DorvaLin.Utility
{
    public class XDebug
    {
        public static void WriteLine(string log)
        {
            #if UNITY_EDITOR
            UnityEngine.Debug.Log(log);
            #endif
        }
    }
}

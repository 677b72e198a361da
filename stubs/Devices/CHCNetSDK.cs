// Stand-in for the camera SDK wrapper class `CHCNetSDK`, which Form1.Dispose (Form1.LoginAndPrinting.cs) reaches
// unqualified from namespace vehicleContour: only the three release calls it makes. No camera SDK
// exists here and nothing logs in or starts a live view, so there is no handle to release: the
// release calls report false and cleanup has nothing to do.
namespace vehicleContour
{
    public static class CHCNetSDK
    {
        public static bool NET_DVR_StopRealPlay(int lRealHandle) { return false; }
        public static bool NET_DVR_Logout(int lUserID) { return false; }
        public static bool NET_DVR_Cleanup() { return true; }
    }
}

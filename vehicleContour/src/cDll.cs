namespace ini
{
    /// <summary>
    /// Reply channel to the program that asked for a print ("name;id;code;msg;", code 1 done,
    /// -1 failed). No requesting program runs beside this station here, so each reply is
    /// written to the program's log with its channel.
    /// </summary>
    public static class cDll
    {
        public static void SendMess(int channel, string message)
        {
            INIIO.saveLogInf("SendMess " + channel + ": " + message);
        }
    }
}

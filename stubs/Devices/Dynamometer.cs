// Stand-in for the weighing-board library `Dynamometer` (GAB_protocol, GAB_protocol2, GAB_McuProtocol,
// BA_Protocol, DLTMQ, xzj_measure, OUTPUT_protocol): only the members the program calls. A board opens
// the "port" appConfig.ini names, a loopback address "127.0.0.1:PORT" in place of "COM3", by connecting
// to a feeder listening there (see LineLink.cs); the settings string ("9600,N,8,1") is not used. Open
// fails (false) when nothing listens.
// Feeder → board, one line of name=value pairs naming the fields below, e.g.
//   leftzz=5200 rightzz=5100 frontzz=0 gd1=1 gd2=0 gd3=1 gd4=0 keynumber=4  (GAB_protocol2)
//   CHADBUF=0,1234,0,0,0,0,0,0 keynumber=0                          (GAB_protocol)
//   weight=15230                                                     (BA_Protocol)
// Board → feeder: each command as a line, member name then arguments, e.g. `Set_ClearWeight`,
// `Set_Display 0 左:5200kg`, `sendDataOutput 5200 5100 True False False False False`.
namespace Dynamometer
{
    public class GAB_protocol
    {
        public int[] CHADBUF = new int[8];   // raw AD value per channel
        public int keynumber;
        private readonly LineLink link;

        public GAB_protocol(string id)
        {
            link = new LineLink(this);
        }

        public bool Init_Comm(string port, string settings) { return link.Open(port, null); }
        public void setGABmodeState(int state) { link.Send("setGABmodeState", state); }
        public void setADsetState(byte value) { link.Send("setADsetState", value); }
        public void setADsetStart() { link.Send("setADsetStart"); }
        public void setGABADstartState(int state) { link.Send("setGABADstartState", state); }
        public void setGABworkState(int state) { link.Send("setGABworkState", state); }
        public void Set_ClearWeight() { link.Send("Set_ClearWeight"); }
        public void Set_ClearKey() { link.Send("Set_ClearKey"); }
        public void closeEquipment() { link.Close(); }
    }

    public class GAB_protocol2
    {
        public int leftzz, rightzz, frontzz;
        public bool gd1, gd2;                // entry and exit photocells
        public bool gd3, gd4;                // in-position and test photocells
        public int keynumber;
        public bool isDermacating;
        public int dermacateChanel;
        private readonly LineLink link;

        public GAB_protocol2(string id)
        {
            link = new LineLink(this);
        }

        public bool Init_Comm(string port, string settings) { return link.Open(port, null); }
        public void Set_ClearWeight() { link.Send("Set_ClearWeight"); }
        public void Set_ClearKey() { link.Send("Set_ClearKey"); }
        public void Set_Display(int line, string text) { link.Send("Set_Display", line, text); }
        public void Stop_Display(int line) { link.Send("Stop_Display", line); }
        public void closeEquipment() { link.Close(); }
    }

    public class GAB_McuProtocol
    {
        public int keynumber;
        private readonly LineLink link;

        public GAB_McuProtocol()
        {
            link = new LineLink(this);
        }

        public bool Init_Comm(string port, string settings) { return link.Open(port, null); }
        public void Start_GAB100Sending() { link.Send("Start_GAB100Sending"); }
        public void Set_ClearKey() { link.Send("Set_ClearKey"); }
        public void closeEquipment() { link.Close(); }
    }

    public class BA_Protocol
    {
        public double weight;
        private readonly LineLink link;

        public BA_Protocol()
        {
            link = new LineLink(this);
        }

        public bool Init_Comm(string port, string settings) { return link.Open(port, null); }
        public void closeEquipment() { link.Close(); }
    }

    public class DLTMQ
    {
        private readonly LineLink link;

        public DLTMQ(string id)
        {
            link = new LineLink(this);
        }

        public bool Init_Comm(string port, string settings) { return link.Open(port, null); }
        public void closeIgbt() { link.Send("closeIgbt"); }
    }

    public class xzj_measure
    {
        private readonly LineLink link;

        public xzj_measure()
        {
            link = new LineLink(this);
        }

        public bool Init_Com(string com, string settings, int GzCount, int Gzjj, int ZeroHeight, int Lowest, int Highest, int NotEffectivePoints, int MostPointsOfQian, int MinPointsOfGua)
        {
            return link.Open(com, null);
        }

        public void Close_Com() { link.Close(); }
    }

    public class OUTPUT_protocol
    {
        private readonly LineLink link;

        public OUTPUT_protocol()
        {
            link = new LineLink(this);
        }

        public bool Init_Comm(string port, string settings) { return link.Open(port, null); }
        public void sendDemarcateDataOutput(int channel, int value) { link.Send("sendDemarcateDataOutput", channel, value); }

        public void sendDataOutput(int left, int right, bool zjgd, bool zzdwgd, bool zzjgd, bool zztestgd, bool zzcgd)
        {
            link.Send("sendDataOutput", left, right, zjgd, zzdwgd, zzjgd, zztestgd, zzcgd);
        }
    }
}

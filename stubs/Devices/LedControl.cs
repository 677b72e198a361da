// Stand-in for the LED display library `LedControl` (BX5k1, led, led_fst): only the members the
// program calls. A display opens like a board (see LineLink.cs): a "COM" link's port name is a
// loopback address "127.0.0.1:PORT", a network link's IP and port are used as they are; the stand-in
// connects to a display listener there and fails (false) when nothing listens. What the program asks
// the display to do is written as lines, member name then arguments, text last, e.g.
//   led_display 0 32 32 32 0 0 0 0 1 4 10 请车辆驶上称重板
//   led_clear 0 0 32 32 8        clearLed_ph        writeLed 2 车辆整备质量测量
using Dynamometer;

namespace LedControl
{
    public class BX5k1
    {
        private readonly LineLink link = new LineLink(null);

        public BX5k1(string linkType)
        {
        }

        public bool init_equipment(string portOrIp, string settingsOrPort) { return link.Open(portOrIp, settingsOrPort); }
        public void led_clear(byte x, byte y, byte w, byte h, int mode) { link.Send("led_clear", x, y, w, h, mode); }

        public void led_display(string text, byte x, byte y, byte w, byte h, int a, int b, int c, int d, int e, int f, int g)
        {
            link.Send("led_display", x, y, w, h, a, b, c, d, e, f, g, text);
        }

        public void led_displayOfWk(string text, byte x, byte y, byte w, byte h, int a, int b, int c, int d, int e, int f, int g)
        {
            link.Send("led_displayOfWk", x, y, w, h, a, b, c, d, e, f, g, text);
        }

        public void close_equipment() { link.Close(); }
    }

    public class led
    {
        private readonly LineLink link = new LineLink(null);

        public bool Init_Comm(string port, string settings) { return link.Open(port, settings); }
        public void clearLed_ph() { link.Send("clearLed_ph"); }
        public void writeLed(string text, int row) { link.Send("writeLed", row, text); }
        public void close_equipment() { link.Close(); }
    }

    // Two-row display: writeLed(line1, line2) is written as rows 1 and 2.
    public class led_fst
    {
        private readonly LineLink link = new LineLink(null);

        public bool Init_Comm(string port, string settings) { return link.Open(port, settings); }
        public void clearLed_ph() { link.Send("clearLed_ph"); }

        public void writeLed(string line1, string line2)
        {
            link.Send("writeLed", 1, line1);
            link.Send("writeLed", 2, line2);
        }

        public void close_equipment() { link.Close(); }
    }
}

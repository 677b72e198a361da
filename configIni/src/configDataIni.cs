/*
 * Reads and writes the program's settings in a single INI file, appConfig.ini, in the directory
 * passed to the constructor. Each get method creates a new settings object and reads one key at a
 * time from a named section through INIIO into a 2048-character buffer. It turns the text into
 * numbers or flags with TryParse or an exact compare, with fixed fallbacks when parsing fails.
 * Each save or write method does the reverse, one key per property, writing booleans as "Y" or
 * "N". Several keys hold packed values split on ',' or ';', and their readers index a fixed number
 * of parts. The directory is kept in a static field, so the constructor must run before any other
 * call.
 */
using System;
using System.Text;
using System.Management;
using ini;


namespace  configIni
{
      /// <summary>
      /// Instances keep no state of their own. Every method builds its path from the static
      /// directory, so all instances read and write the same file once one has been constructed.
      /// </summary>
      public class configDataIni
      {
          /// <summary>
          /// Static, so one value is shared by every instance. Until a constructor runs it is
          /// empty, and each method's path is then just "\appConfig.ini".
          /// </summary>
          static string startuppath = "";
          
          /// <summary>
          /// Replaces the shared directory for this instance and for every instance created
          /// earlier. For example, after new configDataIni("D:\\app") all methods use
          /// "D:\\app\\appConfig.ini". Each method adds the backslash itself, so the path is passed
          /// without one at the end.
          /// </summary>
          public configDataIni(string path)
          {
              startuppath = path;
          }

          /// <summary>
          /// Returns the server IP and port as strings. Neither value is validated, so whatever
          /// text the file holds reaches the caller.
          /// </summary>
          public serverData  getserverdata()
          {
              // A new object on each call, so callers never share or alter a cached copy.
              serverData serversetting = new serverData();


              // The same builder is reused for every key in this method, so each value is copied
              // out with ToString before the next call overwrites it.
              StringBuilder temp = new StringBuilder();
              // Setting Length pads the builder with 2048 '\0' characters so the read has room to
              // fill. The size argument 2048 in each call below matches this length and must
              // change with it.
              temp.Length = 2048;
              INIIO.GetPrivateProfileString("serverdata", "IP", "127.0.0.1", temp, 2048, startuppath + @"\appConfig.ini");
              // Trim is applied only to the IP. The port below keeps any surrounding spaces.
              serversetting.SEVERIP = temp.ToString().Trim();

              // PORT stays text here, so "9396" or any non-numeric value is passed on unchanged
              // for the caller to interpret.
              INIIO.GetPrivateProfileString("serverdata", "PORT", "9396", temp, 2048, startuppath + @"\appConfig.ini");
              serversetting.PORT = temp.ToString();

              return serversetting;
          }
          /// <summary>
          /// Writes IP, then PORT, to section serverdata, the same keys getserverdata reads. The
          /// result is false only when a call throws. In that case IP may already be written and
          /// PORT not.
          /// </summary>
          public bool  saveserverdata(serverData configinidata)
          {
              try
              {
                  // The string property is passed straight through, with no trimming or
                  // formatting, so the file holds exactly what the caller set.
                  INIIO.WritePrivateProfileString("serverdata", "IP", configinidata.SEVERIP, startuppath + @"\appConfig.ini");
                  INIIO.WritePrivateProfileString("serverdata", "PORT", configinidata.PORT, startuppath + @"\appConfig.ini");
      
                  // true means only that no exception was raised. The write calls' own return
                  // values are not examined.
                  return true;
              }
              catch
              { return false; }
          }

          /// <summary>
          /// Reads the output enable flag, the serial port and its configuration text from section
          /// 数据输出.
          /// </summary>
          public DataOutputConfig getOutputConfigIni()
          {
              DataOutputConfig odata = new DataOutputConfig();

              StringBuilder temp = new StringBuilder();
              temp.Length = 2048;

              // A missing key yields "", which is not "Y", so output is disabled by default.
              INIIO.GetPrivateProfileString("数据输出", "使能", "", temp, 2048, startuppath + "\\appConfig.ini");
              // The compare is exact and case-sensitive: only "Y" enables output, and "y" or " Y"
              // leave it off. This matches the "Y"/"N" written by writeOutputdataConfigIni.
              odata.IsEnableOutput = temp.ToString() == "Y";

              INIIO.GetPrivateProfileString("数据输出", "串口", "", temp, 2048, startuppath + "\\appConfig.ini");
              // Port name and configuration text are stored raw. Splitting the configuration text,
              // such as "9600,N,8,1", is left to whoever uses it.
              odata.ComOutput = temp.ToString();

              INIIO.GetPrivateProfileString("数据输出", "配置字", "", temp, 2048, startuppath + "\\appConfig.ini");
              odata.ComStringOutput = temp.ToString();
              return odata; 
          }
          /// <summary>
          /// Writes the three keys that getOutputConfigIni reads, so a write followed by a read
          /// returns the same values.
          /// </summary>
          public bool writeOutputdataConfigIni(DataOutputConfig data)
          {
              try
              {
                  // The flag is stored as "Y" or "N", the only form the reader treats as enabled
                  // or not.
                  INIIO.WritePrivateProfileString("数据输出", "使能", data.IsEnableOutput? "Y":"N", startuppath + "\\appConfig.ini");
                  // If ComOutput is null, ToString throws. The catch then returns false after 使能
                  // has already been written.
                  INIIO.WritePrivateProfileString("数据输出", "串口", data.ComOutput.ToString(), startuppath + "\\appConfig.ini");
                  INIIO.WritePrivateProfileString("数据输出", "配置字", data.ComStringOutput.ToString(), startuppath + "\\appConfig.ini");

              }
              catch { return false; }
              // Reached only when all three writes returned without throwing.
              return true;
          }

          /// <summary>
          /// Reads database connection settings from section sqldata. Every default is empty, so
          /// missing keys give empty strings, not null.
          /// </summary>
          public sqldata getsqldata()
          {
              sqldata sqldatasetting = new sqldata();


              StringBuilder temp = new StringBuilder();
              temp.Length = 2048;
              // Only serverIP is trimmed. name, user and password keep any spaces exactly as
              // stored in the file.
              INIIO.GetPrivateProfileString("sqldata", "serverIP", "", temp, 2048,startuppath + "\\appConfig.ini");
              sqldatasetting.SERVERIP = temp.ToString().Trim();

              INIIO.GetPrivateProfileString("sqldata", "name", "", temp, 2048, startuppath + "\\appConfig.ini");
              sqldatasetting.NAME = temp.ToString();

              INIIO.GetPrivateProfileString("sqldata", "user", "", temp, 2048, startuppath + "\\appConfig.ini");
              sqldatasetting.USER = temp.ToString();

              INIIO.GetPrivateProfileString("sqldata", "password", "", temp, 2048, startuppath + "\\appConfig.ini");
              sqldatasetting.PASSWORD = temp.ToString();

              // The object carries the four strings as text. No connection is made or checked
              // here.
              return sqldatasetting;
          }

          /// <summary>
          /// 联网接口数据
          /// </summary>
          /// <returns></returns>
          public dorvavoInterfaceData getdaleidata()
          {
              // Reads a single url value from section 大雷联网. When the key is absent, the call's
              // default address on localhost is used.
              dorvavoInterfaceData daleidatasetting = new dorvavoInterfaceData();


              StringBuilder temp = new StringBuilder();
              temp.Length = 2048;
              INIIO.GetPrivateProfileString("大雷联网", "url", "http://localhost/FVTSEX/DataSwap.asmx", temp, 2048, startuppath + "\\appConfig.ini");
              // Trim drops surrounding spaces so the URL text can be used directly.
              daleidatasetting.Url = temp.ToString().Trim();
              return daleidatasetting;
          }

          /// <summary>
          /// Writes the four keys that getsqldata reads, in the same names and section. Returns
          /// false only if a write throws, possibly after some keys are already written.
          /// </summary>
          public bool savesqldata(sqldata configinidata)
          {
              try
              {
                  INIIO.WritePrivateProfileString("sqldata", "serverIP", configinidata.SERVERIP, startuppath + "\\appConfig.ini");
                  INIIO.WritePrivateProfileString("sqldata", "name", configinidata.NAME, startuppath + "\\appConfig.ini");
                  INIIO.WritePrivateProfileString("sqldata", "user", configinidata.USER, startuppath + "\\appConfig.ini");
                  INIIO.WritePrivateProfileString("sqldata", "password", configinidata.PASSWORD, startuppath + "\\appConfig.ini");
                  return true;
              }
              catch
              { return false; }
          }

          /// <summary>
          /// Collects sensor, measurement, display and behaviour settings, mostly from section
          /// background, into one object. Integer keys that fail to parse get a fixed fallback, and
          /// that fallback sometimes differs from the read default. There is no try block, so an
          /// exception in the colour parsing reaches the caller.
          /// </summary>
          public  backgrounddata getbackgroudConfigIni()
          {
              // ii and bb are reused as out targets for every TryParse below. Each value is copied
              // into the result right after its own parse.
              int ii = 0;
              byte bb = 0;

              backgrounddata equipconfig = new backgrounddata();

              StringBuilder temp = new StringBuilder();
              temp.Length = 2048;
              // Unlike the rest, board type comes from section 板卡. A missing key gives "0", which
              // parses to 0.
              INIIO.GetPrivateProfileString("板卡", "类型", "0", temp, 2048, startuppath + "\\appConfig.ini");
              // This is the pattern for every integer below: Trim, TryParse, and on failure a
              // fixed fallback. int.TryParse already accepts leading and trailing spaces, so Trim
              // does not change which values parse.
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.boardVersion = ii; else equipconfig.boardVersion = 0;
              INIIO.GetPrivateProfileString("background", "laserMode", "", temp, 2048, startuppath + "\\appConfig.ini");
              // laserMode is kept as trimmed text. Any mapping to a mode is left to the caller.
              equipconfig.LASERMODE = temp.ToString().Trim();

              INIIO.GetPrivateProfileString("background", "leftLaserSensor", "", temp, 2048, startuppath + "\\appConfig.ini");
              // The sensor names are stored untrimmed as given in the file.
              equipconfig.LEFTLASERSENSOR = temp.ToString();

              INIIO.GetPrivateProfileString("background", "rightLaserSensor", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.RIGHTLASERSENSOR = temp.ToString();

              INIIO.GetPrivateProfileString("background", "frontLaserSensor", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.FRONTLASERSENSOR = temp.ToString();

              INIIO.GetPrivateProfileString("background", "width", "", temp, 2048, startuppath + "\\appConfig.ini");
              // Missing width gives "", which fails to parse, so WIDTH becomes 0.
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.WIDTH = ii; else equipconfig.WIDTH = 0;

              INIIO.GetPrivateProfileString("background", "startDistance", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.STARTDISTANCE = ii; else equipconfig.STARTDISTANCE = 0;

              INIIO.GetPrivateProfileString("background", "startlength", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.STARTLENGTH = ii; else equipconfig.STARTLENGTH = 0;


              INIIO.GetPrivateProfileString("background", "leftBackGroundStart", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.LeftBackGroundStart = ii; else equipconfig.LeftBackGroundStart = 0;


              INIIO.GetPrivateProfileString("background", "rightBackGroundStart", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.RightBackGroundStart = ii; else equipconfig.RightBackGroundStart = 0;

              INIIO.GetPrivateProfileString("background", "FrontBackGroundStart", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.FrontBackGroundStart = ii; else equipconfig.FrontBackGroundStart = 0;

              // Both the read default and the parse fallback are 2500. A missing key and an
              // unparsable value therefore give the same result.
              INIIO.GetPrivateProfileString("background", "FrontBackGroundEnd", "2500", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.FrontBackGroundEnd = ii; else equipconfig.FrontBackGroundEnd = 2500;


              // Read default and fallback are both 2, so StartPoints is 2 unless a valid integer
              // is stored.
              INIIO.GetPrivateProfileString("background", "检测开始点数", "2", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.StartPoints = ii; else equipconfig.StartPoints = 2;


              INIIO.GetPrivateProfileString("background", "leftBeforeRight", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.LeftBeforeRight = ii; else equipconfig.LeftBeforeRight = 0;

              // measuremode and netmode come from section measure, not background.
              INIIO.GetPrivateProfileString("measure", "measuremode", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.MEASUREMODE = temp.ToString();

              // netmode defaults to "dorvavo" when absent and is passed on as text.
              INIIO.GetPrivateProfileString("measure", "netmode", "dorvavo", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.NetMode = temp.ToString();

              // carinfo defaults to "单机" when absent.
              INIIO.GetPrivateProfileString("measure", "carinfo", "单机", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.Carinfo = temp.ToString();

              INIIO.GetPrivateProfileString("background", "voice", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.VOICE = temp.ToString();

              INIIO.GetPrivateProfileString("background", "zj", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.Zj = temp.ToString();

              INIIO.GetPrivateProfileString("background", "zz", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.Zz = temp.ToString();

              // The compare is exact with no Trim, so "Y " or "y" leaves AngleXz false.
              INIIO.GetPrivateProfileString("background", "角度修正", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.AngleXz  = temp.ToString()=="Y";

              INIIO.GetPrivateProfileString("background", "height", "", temp, 2048, startuppath + "\\appConfig.ini");
              // height, GB1589 and picture2Dsaved are kept as text. The caller decides how to read
              // them.
              equipconfig.Height = temp.ToString();

              INIIO.GetPrivateProfileString("background", "GB1589", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.Gb1589 = temp.ToString();

              INIIO.GetPrivateProfileString("background", "picture2Dsaved", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.Picture2Dsaved = temp.ToString();

              // The read default is empty, so a missing key fails to parse and gets the fallback
              // 800. Any valid integer in the file replaces it.
              INIIO.GetPrivateProfileString("background", "挂车气管位置", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.GcQgDistance = ii; else equipconfig.GcQgDistance = 800;

              // A missing or non-numeric value falls back to 20.
              INIIO.GetPrivateProfileString("background", "等待轴重完成时间", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.WaitZzFinishedTime  = ii; else equipconfig.WaitZzFinishedTime  = 20;

              // Capture timing values fall back to 0 when missing.
              INIIO.GetPrivateProfileString("background", "车尾拍照时机", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.BackPictureCaptureTime = ii; else equipconfig.BackPictureCaptureTime = 0;

              INIIO.GetPrivateProfileString("background", "车头拍照时机", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.FrontPictureCaptureTime = ii; else equipconfig.FrontPictureCaptureTime  = 0;

              INIIO.GetPrivateProfileString("background", "长度计算方式", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.LengthCalculateStyle = ii; else equipconfig.LengthCalculateStyle = 0;

              // A missing key falls back to 2000, the same way GcQgDistance gets 800.
              INIIO.GetPrivateProfileString("background", "后视镜范围", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.GlassesLength = ii; else equipconfig.GlassesLength = 2000;

              // Read default and fallback agree at 8.
              INIIO.GetPrivateProfileString("background", "大车突出物限值", "8", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.TrackPointsXz = ii; else equipconfig.TrackPointsXz = 8;

              // Read default and fallback agree at 2000.
              INIIO.GetPrivateProfileString("background", "大车突出物高度限值", "2000", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.TrackPointsHeightXz  = ii; else equipconfig.TrackPointsHeightXz = 2000;

              INIIO.GetPrivateProfileString("background", "挂车测量方式", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.GcTestStyle = ii; else equipconfig.GcTestStyle = 0;

              INIIO.GetPrivateProfileString("background", "报表样式", "0", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.ReportStyle  = ii; else equipconfig.ReportStyle  = 0;

              INIIO.GetPrivateProfileString("background", "设备型号", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.SensorXH = ii; else equipconfig.SensorXH = 0;

              // A missing key gives "1", so the result display is on unless the file stores
              // another integer.
              INIIO.GetPrivateProfileString("background", "显示结果", "1", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.IsDisplayResult = ii; else equipconfig.IsDisplayResult = 1;

              // Start height defaults to 200 through both the read default and the fallback.
              INIIO.GetPrivateProfileString("background", "起始高度", "200", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.Startheightxz = ii; else equipconfig.Startheightxz = 200;

              INIIO.GetPrivateProfileString("background", "宽度计算范围", "150", temp, 2048, startuppath + "\\appConfig.ini");
              // The width calculation range defaults to 150 through both the read default and the
              // fallback.
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.WidthCaculate = ii; else equipconfig.WidthCaculate = 150;

              INIIO.GetPrivateProfileString("background", "生成日志", "0", temp, 2048, startuppath + "\\appConfig.ini");
              // Logging defaults to 0 through both the read default and the fallback.
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.SaveLog = ii; else equipconfig.SaveLog = 0;

              // The background colour is stored as "r,g,b". When the key is absent, "255,255,255"
              // is returned and each channel becomes 255.
              INIIO.GetPrivateProfileString("background", "二维图背景色", "255,255,255", temp, 2048, startuppath + "\\appConfig.ini");
              // The trimmed text is split three times, once per channel. Each part is parsed on
              // its own.
              string backValue = temp.ToString().Trim();
              // The value must have at least three comma-separated parts. "255,255" makes the [2]
              // index throw IndexOutOfRangeException, and with no try here the whole read fails. A
              // part outside 0–255, such as "300", fails byte.TryParse and that channel becomes 0.
              if (byte.TryParse(backValue.Split(',')[0], out bb)) equipconfig.Backred = bb; else equipconfig.Backred = 0;
              if (byte.TryParse(backValue.Split(',')[1], out bb)) equipconfig.Backgreen = bb; else equipconfig.Backgreen = 0;
              if (byte.TryParse(backValue.Split(',')[2], out bb)) equipconfig.Backblue = bb; else equipconfig.Backblue = 0;

              // The foreground default is "0,0,0", so a missing key gives black.
              INIIO.GetPrivateProfileString("background", "二维图前景色", "0,0,0", temp, 2048, startuppath + "\\appConfig.ini");
              string frontValue = temp.ToString().Trim();
              // The fallback here is 255, not 0. For example, "0,abc,0" gives red 0, green 255,
              // blue 0. The same three-part requirement as the background colour applies.
              if (byte.TryParse(frontValue.Split(',')[0], out bb)) equipconfig.Frontred = bb; else equipconfig.Frontred = 255;
              if (byte.TryParse(frontValue.Split(',')[1], out bb)) equipconfig.Frontgreen = bb; else equipconfig.Frontgreen  = 255;
              if (byte.TryParse(frontValue.Split(',')[2], out bb)) equipconfig.Frontblue = bb; else equipconfig.Frontblue  = 255;


              // Trim comes before the compare here, so "Y " still enables auto start. Case still
              // matters.
              INIIO.GetPrivateProfileString("background", "自动开始测量", "N", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.Autostarttest =temp.ToString().Trim()=="Y";

              INIIO.GetPrivateProfileString("background", "自动上传结果", "N", temp, 2048, startuppath + "\\appConfig.ini");
              // Auto upload follows the same rule: only "Y", after trimming, turns it on.
              equipconfig.AutoUpload = temp.ToString().Trim() == "Y";

              //LED型号
              INIIO.GetPrivateProfileString("background", "LED型号", "1", temp, 2048, startuppath + "\\appConfig.ini");
              // A missing key gives "1", which parses to 1. Only a present but non-numeric value
              // gives the fallback 0.
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.Ledxh = ii; else equipconfig.Ledxh = 0;

              //Sick光幕频率
              INIIO.GetPrivateProfileString("background", "SickFrequency", "0", temp, 2048, startuppath + "\\appConfig.ini");
              // Read default and fallback agree at 0.
              if (int.TryParse(temp.ToString().Trim(), out ii)) equipconfig.SickFrequency = ii; else equipconfig.SickFrequency = 0;

              // Fields are filled in a fixed order. If the colour parsing throws, the method ends
              // before the later flags and the object is never returned.
              return equipconfig;

          }

          /// <summary>
          /// Writes only laserMode, the three laser sensor names, width and startDistance. Every
          /// other key that getbackgroudConfigIni reads, including those in 板卡 and measure, keeps
          /// its current value in the file.
          /// </summary>
          public bool writeBackgroundConfig(backgrounddata equipconfig)
          {
              try
              {

                  // String properties are written as they stand. A null string is passed through
                  // to INIIO.
                  INIIO.WritePrivateProfileString("background", "laserMode", equipconfig.LASERMODE, startuppath + "\\appConfig.ini");

                  INIIO.WritePrivateProfileString("background", "leftLaserSensor", equipconfig.LEFTLASERSENSOR, startuppath + "\\appConfig.ini");

                  INIIO.WritePrivateProfileString("background", "rightLaserSensor", equipconfig.RIGHTLASERSENSOR, startuppath + "\\appConfig.ini");

                  INIIO.WritePrivateProfileString("background", "frontLaserSensor", equipconfig.FRONTLASERSENSOR, startuppath + "\\appConfig.ini");

                  // Integers are written with ToString, which the reader's int.TryParse turns back
                  // into the same number.
                  INIIO.WritePrivateProfileString("background", "width", equipconfig.WIDTH.ToString(), startuppath + "\\appConfig.ini");

                  INIIO.WritePrivateProfileString("background", "startDistance", equipconfig.STARTDISTANCE.ToString(), startuppath + "\\appConfig.ini");

                  


              }
              catch { return false; }
              // true only means none of the six writes threw.
              return true;
          }
       /// <summary>
       /// Writes UDP IP and port to section UDP, the keys that getUdpInfConfigIni reads.
       /// </summary>
       public bool writeUdpInf(udpServerInf equipconfig)
        {
            try
            {
                INIIO.WritePrivateProfileString("UDP", "IP", equipconfig.Udpip, startuppath + "\\appConfig.ini");

                // The integer port is written as decimal text, so it reads back unchanged.
                INIIO.WritePrivateProfileString("UDP", "PORT", equipconfig.Udpport.ToString(), startuppath + "\\appConfig.ini");
            }
            catch { return false; }
            return true;
           
        }

       public udpServerInf getUdpInfConfigIni()
       {
              int ii = 0;
              udpServerInf equipconfig = new udpServerInf();

              StringBuilder temp = new StringBuilder();
              temp.Length = 2048;
              INIIO.GetPrivateProfileString("UDP", "IP", "127.0.0.1", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.Udpip = temp.ToString().Trim();
              INIIO.GetPrivateProfileString("UDP", "PORT", "8001", temp, 2048, startuppath + "\\appConfig.ini");
              // The port text is not trimmed, but int.TryParse accepts surrounding spaces, so "
              // 8001 " still parses. Read default and fallback agree at 8001.
              if (int.TryParse(temp.ToString(), out ii)) equipconfig.Udpport  = ii; else equipconfig.Udpport = 8001;

              return equipconfig;
       
       }

      /// <summary>
      /// Reads the network addresses and ports of the three laser sensors, the LED unit and the
      /// camera from section IP. All values stay text, with empty defaults.
      /// </summary>
      public IPdata getIPConfigIni()
      {
              IPdata equipconfig = new IPdata();

              StringBuilder temp = new StringBuilder();
              temp.Length = 2048;
              INIIO.GetPrivateProfileString("IP", "leftLaserSensorIP", "", temp, 2048, startuppath + "\\appConfig.ini");
              // Only the left sensor IP is trimmed. The other values keep any surrounding spaces.
              equipconfig.LEFTLASERSENSORIP = temp.ToString().Trim();

              INIIO.GetPrivateProfileString("IP", "rightLaserSensorIP", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.RIGHTLASERSENSORIP = temp.ToString();

              INIIO.GetPrivateProfileString("IP", "frontLaserSensorIP", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.FRONTLASERSENSORIP = temp.ToString();

              INIIO.GetPrivateProfileString("IP", "leftLaserPort", "", temp, 2048, startuppath + "\\appConfig.ini");
              // The ports are kept as strings, so no numeric check happens here.
              equipconfig.Leftlaserport = temp.ToString();
              INIIO.GetPrivateProfileString("IP", "rightLaserPort", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.Rightlaserport = temp.ToString();
              INIIO.GetPrivateProfileString("IP", "frontLaserPort", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.Frontlaserport = temp.ToString();

              INIIO.GetPrivateProfileString("IP", "LEDIP", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.LEDIP = temp.ToString();
              INIIO.GetPrivateProfileString("IP", "LEDport", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.LEDPORT = temp.ToString();

              INIIO.GetPrivateProfileString("IP", "cameraIP", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.CAMERAIP = temp.ToString();
              INIIO.GetPrivateProfileString("IP", "cameraPort", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.CAMERAPORT = temp.ToString();
              return equipconfig;
      }
      /// <summary>
      /// Writes the ten IP-section keys that getIPConfigIni reads, using the same key names. It
      /// returns false only if a write throws.
      /// </summary>
      public bool writeIPConfig(IPdata equipconfig)
      {
          try
          {

              INIIO.WritePrivateProfileString("IP", "leftLaserSensorIP", equipconfig.LEFTLASERSENSORIP, startuppath + "\\appConfig.ini");

              INIIO.WritePrivateProfileString("IP", "rightLaserSensorIP", equipconfig.RIGHTLASERSENSORIP, startuppath + "\\appConfig.ini");

              INIIO.WritePrivateProfileString("IP", "frontLaserSensorIP", equipconfig.FRONTLASERSENSORIP, startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("IP", "leftLaserPort", equipconfig.Leftlaserport, startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("IP", "rightLaserPort", equipconfig.Rightlaserport, startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("IP", "frontLaserPort", equipconfig.Frontlaserport, startuppath + "\\appConfig.ini");

              INIIO.WritePrivateProfileString("IP", "LEDIP", equipconfig.LEDIP, startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("IP", "LEDport", equipconfig.LEDPORT, startuppath + "\\appConfig.ini");

              INIIO.WritePrivateProfileString("IP", "cameraIP", equipconfig.CAMERAIP, startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("IP", "cameraPort", equipconfig.CAMERAPORT, startuppath + "\\appConfig.ini");
          }
          catch { return false; }
          return true;
      }


      /// <summary>
      /// Reads the LED display settings from section LED. The enable flag uses a different marker
      /// from the "Y" used elsewhere.
      /// </summary>
      public leddata getLEDConfigIni()
      {
              leddata equipconfig = new leddata();
              StringBuilder temp = new StringBuilder();
              temp.Length = 2048;

              INIIO.GetPrivateProfileString("LED", "LED屏", "", temp, 2048, startuppath + "\\appConfig.ini");
              // The LED is enabled only when the value is exactly "是". "Y", an empty value or
              // anything else disables it.
              if (temp.ToString() == "是") equipconfig.LED = true; else equipconfig.LED = false ;

              INIIO.GetPrivateProfileString("LED", "LED通讯", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.LEDTYPE = temp.ToString();

              INIIO.GetPrivateProfileString("LED", "LED串口", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.LEDCOM = temp.ToString();
              // The configuration text defaults to "9600,N,8,1" and is returned unparsed.
              INIIO.GetPrivateProfileString("LED", "LED配置字", "9600,N,8,1", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.LEDSTRING = temp.ToString();

              INIIO.GetPrivateProfileString("LED", "LEDIP", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.LEDIP = temp.ToString();
              INIIO.GetPrivateProfileString("LED", "LEDport", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.LEDPORT = temp.ToString();

              return equipconfig;
      }

      /// <summary>
      /// amendatory
      /// </summary>
      /// <returns></returns>
      public amendatoryData getAmendatoryConfigIni()
      {

          // Reads correction factors, integer compensations, sensor angles and two length
          // coefficients from section 补偿参数. Factors fall back to 1, compensations and angles to 0.
          // dd, ff and ii are reused out targets.
          double ff = 0;
          int ii = 0;
          amendatoryData equipconfig = new amendatoryData();

          StringBuilder temp = new StringBuilder();
          temp.Length = 2048;
          INIIO.GetPrivateProfileString("补偿参数", "leftwidthamendatory", "", temp, 2048, startuppath + "\\appConfig.ini");
          // The factor keys have an empty read default. A missing key therefore fails
          // double.TryParse and gives 1, a multiplier that leaves a value unchanged.
          if (double.TryParse(temp.ToString(), out ff)) equipconfig.Leftwidthamendatory = ff; else equipconfig.Leftwidthamendatory = 1;

          INIIO.GetPrivateProfileString("补偿参数", "leftheightamendatory", "", temp, 2048, startuppath + "\\appConfig.ini");
          if (double.TryParse(temp.ToString(), out ff)) equipconfig.Leftheightamendatory = ff; else equipconfig.Leftheightamendatory = 1;

          INIIO.GetPrivateProfileString("补偿参数", "rightwidthamendatory", "", temp, 2048, startuppath + "\\appConfig.ini");
          if (double.TryParse(temp.ToString(), out ff)) equipconfig.Rightwidthamendatory = ff; else equipconfig.Rightwidthamendatory = 1;

          INIIO.GetPrivateProfileString("补偿参数", "rightheightamendatory", "", temp, 2048, startuppath + "\\appConfig.ini");
          if (double.TryParse(temp.ToString(), out ff)) equipconfig.Rightheightamendatory = ff; else equipconfig.Rightheightamendatory = 1;

          INIIO.GetPrivateProfileString("补偿参数", "frontamendatory", "", temp, 2048, startuppath + "\\appConfig.ini");
          if (double.TryParse(temp.ToString(), out ff)) equipconfig.Frontamendatory = ff; else equipconfig.Frontamendatory = 1;

          INIIO.GetPrivateProfileString("补偿参数", "vehiclewidthcompensation", "", temp, 2048, startuppath + "\\appConfig.ini");
          // The compensation values fall back to 0 when missing, so no offset applies.
          if (int.TryParse(temp.ToString(), out ii)) equipconfig.Vehiclewidthcompensation = ii; else equipconfig.Vehiclewidthcompensation = 0;

          INIIO.GetPrivateProfileString("补偿参数", "vehicleheightcompensation", "", temp, 2048, startuppath + "\\appConfig.ini");
          if (int.TryParse(temp.ToString(), out ii)) equipconfig.Vehicleheightcompensation = ii; else equipconfig.Vehicleheightcompensation = 0;

          INIIO.GetPrivateProfileString("补偿参数", "vehiclelengthcompensation", "", temp, 2048, startuppath + "\\appConfig.ini");
          if (int.TryParse(temp.ToString(), out ii)) equipconfig.Vehiclelengthcompensation = ii; else equipconfig.Vehiclelengthcompensation = 0;

          INIIO.GetPrivateProfileString("补偿参数", "vehiclelbheightcompensation", "", temp, 2048, startuppath + "\\appConfig.ini");
          if (int.TryParse(temp.ToString(), out ii)) equipconfig.Vehiclelbheightcompensation = ii; else equipconfig.Vehiclelbheightcompensation = 0;

          INIIO.GetPrivateProfileString("补偿参数", "vehicleqylengthcompensation", "", temp, 2048, startuppath + "\\appConfig.ini");
          if (int.TryParse(temp.ToString(), out ii)) equipconfig.Vehicleqylengthcompensation = ii; else equipconfig.Vehicleqylengthcompensation = 0;

          INIIO.GetPrivateProfileString("补偿参数", "vehiclehclengthcompensation", "", temp, 2048, startuppath + "\\appConfig.ini");
          if (int.TryParse(temp.ToString(), out ii)) equipconfig.Vehiclehclengthcompensation = ii; else equipconfig.Vehiclehclengthcompensation = 0;

          // Read default and fallback agree at 0.
          INIIO.GetPrivateProfileString("补偿参数", "突出物补偿", "0", temp, 2048, startuppath + "\\appConfig.ini");
          if (int.TryParse(temp.ToString(), out ii)) equipconfig.VehicleTcLengthCompensation = ii; else equipconfig.VehicleTcLengthCompensation = 0;

          // Read default and fallback agree at 8. writeAmendatoryConfig never writes this key, so
          // it changes only when the file is edited.
          INIIO.GetPrivateProfileString("补偿参数", "标尺补偿", "8", temp, 2048, startuppath + "\\appConfig.ini");
          if (int.TryParse(temp.ToString(), out ii)) equipconfig.RulerWidthCompensation = ii; else equipconfig.RulerWidthCompensation = 8;


          INIIO.GetPrivateProfileString("补偿参数", "leftSensorAngle", "", temp, 2048, startuppath + "\\appConfig.ini");
          // The angles are doubles with fallback 0. They parse with the current culture's decimal
          // separator.
          if (double.TryParse(temp.ToString(), out ff)) equipconfig.LeftSensorAngle = ff; else equipconfig.LeftSensorAngle = 0;

          INIIO.GetPrivateProfileString("补偿参数", "rightSensorAngle", "", temp, 2048, startuppath + "\\appConfig.ini");
          if (double.TryParse(temp.ToString(), out ff)) equipconfig.RightSensorAngle = ff; else equipconfig.RightSensorAngle = 0;
          INIIO.GetPrivateProfileString("补偿参数", "frontSensorAngle", "", temp, 2048, startuppath + "\\appConfig.ini");
          if (double.TryParse(temp.ToString(), out ff)) equipconfig.FrontSensorAngle = ff; else equipconfig.FrontSensorAngle = 0;

          // The default 0.005 is given as text with '.', so it parses as 0.005 only under a
          // culture whose decimal separator is '.'. Otherwise the fallback 0.005 applies, and the
          // result is the same.
          INIIO.GetPrivateProfileString("补偿参数", "lengtha", "0.005", temp, 2048, startuppath + "\\appConfig.ini");
          if (double.TryParse(temp.ToString(), out ff)) equipconfig.LengthA = ff; else equipconfig.LengthA = 0.005;

          // LengthB defaults to 25 through both the read default and the fallback.
          INIIO.GetPrivateProfileString("补偿参数", "lengthb", "25", temp, 2048, startuppath + "\\appConfig.ini");
          if (double.TryParse(temp.ToString(), out ff)) equipconfig.LengthB = ff; else equipconfig.LengthB = 25;
          return equipconfig;
      }

      /// <summary>
      /// Writes the factors, five compensations and three angles. vehiclehclengthcompensation,
      /// 突出物补偿, 标尺补偿, lengtha and lengthb are not written and keep their file values.
      /// </summary>
      public bool writeAmendatoryConfig(amendatoryData amendatorydata)
      {
          try
          {
              // double.ToString and the reader's double.TryParse both use the current culture, so
              // a value such as 1.5 round-trips as long as the culture stays the same between
              // write and read.
              INIIO.WritePrivateProfileString("补偿参数", "leftwidthamendatory", amendatorydata.Leftwidthamendatory.ToString(), startuppath + "\\appConfig.ini");

              INIIO.WritePrivateProfileString("补偿参数", "leftheightamendatory", amendatorydata.Leftheightamendatory.ToString(), startuppath + "\\appConfig.ini");

              INIIO.WritePrivateProfileString("补偿参数", "rightwidthamendatory", amendatorydata.Rightwidthamendatory.ToString(), startuppath + "\\appConfig.ini");

              INIIO.WritePrivateProfileString("补偿参数", "rightheightamendatory", amendatorydata.Rightheightamendatory.ToString(), startuppath + "\\appConfig.ini");

              INIIO.WritePrivateProfileString("补偿参数", "frontamendatory", amendatorydata.Frontamendatory.ToString(), startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("补偿参数", "vehiclewidthcompensation", amendatorydata.Vehiclewidthcompensation.ToString(), startuppath + "\\appConfig.ini");

              INIIO.WritePrivateProfileString("补偿参数", "vehicleheightcompensation", amendatorydata.Vehicleheightcompensation.ToString(), startuppath + "\\appConfig.ini");

              INIIO.WritePrivateProfileString("补偿参数", "vehiclelengthcompensation", amendatorydata.Vehiclelengthcompensation.ToString(), startuppath + "\\appConfig.ini");

              INIIO.WritePrivateProfileString("补偿参数", "vehiclelbheightcompensation", amendatorydata.Vehiclelbheightcompensation.ToString(), startuppath + "\\appConfig.ini");

              INIIO.WritePrivateProfileString("补偿参数", "vehicleqylengthcompensation", amendatorydata.Vehicleqylengthcompensation.ToString(), startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("补偿参数", "leftSensorAngle", amendatorydata.LeftSensorAngle.ToString(), startuppath + "\\appConfig.ini");

              INIIO.WritePrivateProfileString("补偿参数", "rightSensorAngle", amendatorydata.RightSensorAngle.ToString(), startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("补偿参数", "frontSensorAngle", amendatorydata.FrontSensorAngle.ToString(), startuppath + "\\appConfig.ini");
          }
          catch { return false; }
          return true;
      }
      /// <summary>
      /// camera
      /// </summary>
      /// <returns></returns>
      public cameraInfConfig getCameraConfigIni()
      {
          // Reads front and back camera addresses, ports, logins and use flags from section
          // CAMERA.
          int ii = 0;
          cameraInfConfig equipconfig = new cameraInfConfig();
          
          StringBuilder temp = new StringBuilder();
          temp.Length = 2048;
          INIIO.GetPrivateProfileString("CAMERA", "frontCameraIP", "", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.FrontCameraIP = temp.ToString();

          INIIO.GetPrivateProfileString("CAMERA", "frontPort", "", temp, 2048, startuppath + "\\appConfig.ini");
          // Ports parse as integers. A missing or non-numeric value gives 0.
          if (int.TryParse(temp.ToString(), out ii)) equipconfig.FrontPort = ii; else equipconfig.FrontPort = 0;

          INIIO.GetPrivateProfileString("CAMERA", "frontLoginName", "", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.FrontLoginName = temp.ToString();

          INIIO.GetPrivateProfileString("CAMERA", "frontLoginPassword", "", temp, 2048, startuppath + "\\appConfig.ini");
          // The login password is returned as plain text, exactly as read.
          equipconfig.FrontLoginPassword = temp.ToString();
          ///back
          INIIO.GetPrivateProfileString("CAMERA", "backCameraIP", "", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.BackCameraIP = temp.ToString();

          INIIO.GetPrivateProfileString("CAMERA", "backPort", "", temp, 2048, startuppath + "\\appConfig.ini");
          if (int.TryParse(temp.ToString(), out ii)) equipconfig.BackPort = ii; else equipconfig.BackPort = 0;

          INIIO.GetPrivateProfileString("CAMERA", "backLoginName", "", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.BackLoginName = temp.ToString();

          INIIO.GetPrivateProfileString("CAMERA", "backLoginPassword", "", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.BackLoginPassword = temp.ToString();

          INIIO.GetPrivateProfileString("CAMERA", "frontIsUsed", "", temp, 2048, startuppath + "\\appConfig.ini");
          // ToUpper makes this flag case-insensitive, so "y" also counts as used, unlike most
          // flags in this class.
          if (temp.ToString().ToUpper() == "Y") equipconfig.FrontIsUsed = true; else equipconfig.FrontIsUsed = false;

          INIIO.GetPrivateProfileString("CAMERA", "backIsUsed", "", temp, 2048, startuppath + "\\appConfig.ini");
          if (temp.ToString().ToUpper() == "Y") equipconfig.BackIsUsed = true; else equipconfig.BackIsUsed = false;
          
          return equipconfig;

      }

      /// <summary>
      /// Reads the MCU serial port and its configuration text into the LEDCOM and LEDSTRING fields.
      /// The BA, FPGA, TMQ and Xzj readers below fill the same two fields.
      /// </summary>
      public MCUdata getMCUConfigIni()
      {
              MCUdata equipconfig = new MCUdata();
              StringBuilder temp = new StringBuilder();
              temp.Length = 2048;
              INIIO.GetPrivateProfileString("MCU配置信息", "串口", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.LEDCOM = temp.ToString();
              // The configuration text defaults to "9600,N,8,1" and is not split here.
              INIIO.GetPrivateProfileString("MCU配置信息", "配置字", "9600,N,8,1", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.LEDSTRING = temp.ToString();
              return equipconfig;
      }


      /// <summary>
      /// Reads a serial port and its configuration text for each of the left, right and front LZR
      /// units. Each configuration defaults to "921600,N,8,1".
      /// </summary>
      public LZRdata getLZRConfigIni()
      {
              LZRdata lzrdata = new LZRdata();
              StringBuilder temp = new StringBuilder();
              temp.Length = 2048;
              INIIO.GetPrivateProfileString("LZR", "LZRLEFT串口", "", temp, 2048, startuppath + "\\appConfig.ini");
              lzrdata.LeftCom = temp.ToString();
              INIIO.GetPrivateProfileString("LZR", "LZRLEFT串口配置字", "921600,N,8,1", temp, 2048, startuppath + "\\appConfig.ini");
              lzrdata.LeftString = temp.ToString();

              INIIO.GetPrivateProfileString("LZR", "LZRRIGHT串口", "", temp, 2048, startuppath + "\\appConfig.ini");
              lzrdata.RightCom = temp.ToString();
              INIIO.GetPrivateProfileString("LZR", "LZRRIGHT串口配置字", "921600,N,8,1", temp, 2048, startuppath + "\\appConfig.ini");
              lzrdata.RightString = temp.ToString();

              INIIO.GetPrivateProfileString("LZR", "LZRFRONT串口", "", temp, 2048, startuppath + "\\appConfig.ini");
              // The front port goes into FromtCom, while its configuration goes into FrontString.
              lzrdata.FromtCom = temp.ToString();
              INIIO.GetPrivateProfileString("LZR", "LZRFRONT串口配置字", "921600,N,8,1", temp, 2048, startuppath + "\\appConfig.ini");
              lzrdata.FrontString  = temp.ToString();
              
              return lzrdata;
      }

      /// <summary>
      /// Same two keys as getMCUConfigIni, but from section 北安地磅配置信息.
      /// </summary>
      public BAdata getBAConfigIni()
      {
              BAdata equipconfig = new BAdata();
              StringBuilder temp = new StringBuilder();
              temp.Length = 2048;
              INIIO.GetPrivateProfileString("北安地磅配置信息", "串口", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.LEDCOM = temp.ToString();
              INIIO.GetPrivateProfileString("北安地磅配置信息", "配置字", "9600,N,8,1", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.LEDSTRING = temp.ToString();
              return equipconfig;
      }

      /// <summary>
      /// Same two keys as getMCUConfigIni, but from section FPGA配置信息.
      /// </summary>
      public FPGAdata getFPGAConfigIni()
      {
              FPGAdata equipconfig = new FPGAdata();
              StringBuilder temp = new StringBuilder();
              temp.Length = 2048;
              INIIO.GetPrivateProfileString("FPGA配置信息", "串口", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.LEDCOM = temp.ToString();
              INIIO.GetPrivateProfileString("FPGA配置信息", "配置字", "9600,N,8,1", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.LEDSTRING = temp.ToString();
              return equipconfig;
      }

      /// <summary>
      /// Like getMCUConfigIni, plus a use flag read first.
      /// </summary>
      public TMQdata getTMQConfigIni()
      {
              TMQdata equipconfig = new TMQdata();
              StringBuilder temp = new StringBuilder();
              temp.Length = 2048;
              INIIO.GetPrivateProfileString("条码枪配置信息", "是否使用", "N", temp, 2048, startuppath + "\\appConfig.ini");
              // The use flag defaults to "N" and is on only for an exact "Y".
              equipconfig.UseTmq  = temp.ToString()=="Y" ;
              INIIO.GetPrivateProfileString("条码枪配置信息", "串口", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.LEDCOM = temp.ToString();
              INIIO.GetPrivateProfileString("条码枪配置信息", "配置字", "9600,N,8,1", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.LEDSTRING = temp.ToString();
              return equipconfig;
      }

      /// <summary>
      /// Reads the use flag, the serial settings and the geometry of the 销轴距光幕 unit. The integer
      /// read defaults differ from the parse fallbacks.
      /// </summary>
      public Xzjdata getXzjConfigIni()
      {
              int ii = 0;
              Xzjdata equipconfig = new Xzjdata();
              StringBuilder temp = new StringBuilder();
              temp.Length = 2048;
              INIIO.GetPrivateProfileString("销轴距光幕配置信息", "是否使用", "N", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.UseXzj   = temp.ToString() == "Y";
              INIIO.GetPrivateProfileString("销轴距光幕配置信息", "串口", "", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.LEDCOM = temp.ToString();
              // The serial default here is "19200,N,8,1", not the 9600 used by the other serial
              // readers.
              INIIO.GetPrivateProfileString("销轴距光幕配置信息", "配置字", "19200,N,8,1", temp, 2048, startuppath + "\\appConfig.ini");
              equipconfig.LEDSTRING = temp.ToString();
              INIIO.GetPrivateProfileString("销轴距光幕配置信息", "安装最低点", "500", temp, 2048, startuppath + "\\appConfig.ini");
              // A missing key gives "500", which parses to 500. Only a present but non-numeric
              // value gives the fallback 0. The same holds for each integer below with its own
              // default.
              if (int.TryParse(temp.ToString(), out ii)) equipconfig.ZeroHeight = ii; else equipconfig.ZeroHeight = 0;
              INIIO.GetPrivateProfileString("销轴距光幕配置信息", "销最低点", "1200", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString(), out ii)) equipconfig.Lowest = ii; else equipconfig.Lowest = 0;
              INIIO.GetPrivateProfileString("销轴距光幕配置信息", "销最高点", "1400", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString(), out ii)) equipconfig.Highest = ii; else equipconfig.Highest = 0;
              INIIO.GetPrivateProfileString("销轴距光幕配置信息", "销最少未遮挡点数", "5", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString(), out ii)) equipconfig.NotEffectivePoints  = ii; else equipconfig.NotEffectivePoints = 0;
              INIIO.GetPrivateProfileString("销轴距光幕配置信息", "挂最少遮挡点数", "5", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString(), out ii)) equipconfig.MinPointsOfGua  = ii; else equipconfig.MinPointsOfGua = 0;
              INIIO.GetPrivateProfileString("销轴距光幕配置信息", "牵最多遮挡点数", "5", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString(), out ii)) equipconfig.MostPointsOfQian  = ii; else equipconfig.MostPointsOfQian = 0;
              INIIO.GetPrivateProfileString("销轴距光幕配置信息", "光幕光轴数", "160", temp, 2048, startuppath + "\\appConfig.ini");
              // A missing key gives 160, from the read default.
              if (int.TryParse(temp.ToString(), out ii)) equipconfig.GzCount = ii; else equipconfig.GzCount = 0;
              INIIO.GetPrivateProfileString("销轴距光幕配置信息", "光轴间距", "10", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString(), out ii)) equipconfig.Gzjj = ii; else equipconfig.Gzjj = 0;

              //光幕与轴距的水平距离
              INIIO.GetPrivateProfileString("销轴距光幕配置信息", "光幕与轴距的水平距离", "400", temp, 2048, startuppath + "\\appConfig.ini");
              // A missing key gives 400 from the read default. A non-numeric value gives 0.
              if (int.TryParse(temp.ToString(), out ii)) equipconfig.DistanceBetweenGmAndGd = ii; else equipconfig.DistanceBetweenGmAndGd = 0;

              return equipconfig;
      }

      /// <summary>
      /// Reads the printer name and auto-print setting from section 打印设备. Both stay text, with
      /// empty defaults.
      /// </summary>
      public printerConfig getPrinterConfigIni()
      {
          printerConfig odata = new printerConfig();
          StringBuilder temp = new StringBuilder();
          temp.Length = 2048;
          INIIO.GetPrivateProfileString("打印设备", "printerName", "", temp, 2048, startuppath + "\\appConfig.ini");
          odata.PrinterName  = temp.ToString();

          INIIO.GetPrivateProfileString("打印设备", "isAutoPrint", "", temp, 2048, startuppath + "\\appConfig.ini");
          // IsAutoPrint is left as the raw string, not turned into a bool, so the caller decides
          // what counts as on.
          odata.IsAutoPrint = temp.ToString();
          
          return odata;
      }

      /// <summary>
      /// StationInf
      /// </summary>
      /// <returns></returns>
      public stationInf getStationInfIni()
      {

          // Fills the station details from section stationInf. Every value stays a string, so
          // codes keep their exact text.
          stationInf equipconfig = new stationInf();

          StringBuilder temp = new StringBuilder();
          temp.Length = 2048;
          INIIO.GetPrivateProfileString("stationInf", "stationName", "", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.StationName = temp.ToString();
          INIIO.GetPrivateProfileString("stationInf", "platePrefix", "", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.PlatePrefix = temp.ToString();
          INIIO.GetPrivateProfileString("stationInf", "stationAdd", "", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.StationAdd = temp.ToString();
          INIIO.GetPrivateProfileString("stationInf", "stationTel", "", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.StationTel = temp.ToString();
          INIIO.GetPrivateProfileString("stationInf", "equipName", "", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.EquipName = temp.ToString();
          INIIO.GetPrivateProfileString("stationInf", "equipManu", "", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.EquipManu = temp.ToString();
          INIIO.GetPrivateProfileString("stationInf", "equipNumber", "", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.EquipNumber = temp.ToString();
          INIIO.GetPrivateProfileString("stationInf", "jyjgbh", "", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.Jyjgbh = temp.ToString();
          INIIO.GetPrivateProfileString("stationInf", "jcxdh", "", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.Jcxdh = temp.ToString();

          INIIO.GetPrivateProfileString("stationInf", "Zbzlgwbh", "", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.Zbzlgwbh= temp.ToString();

          INIIO.GetPrivateProfileString("stationInf", "Outlinegwbh", "", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.Outlinegwbh = temp.ToString();

          // xtlb defaults to "18" when absent and stays text.
          INIIO.GetPrivateProfileString("stationInf", "xtlb", "18", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.Xtlb = temp.ToString();

          INIIO.GetPrivateProfileString("stationInf", "jkxlh", "", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.Jkxlh = temp.ToString();

          // Because these are not parsed, the leading zeros in the defaults "0362" and "0363" are
          // kept.
          INIIO.GetPrivateProfileString("stationInf", "frontPictureNo", "0362", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.FrontPictrueBh  = temp.ToString();

          INIIO.GetPrivateProfileString("stationInf", "backPictureNo", "0363", temp, 2048, startuppath + "\\appConfig.ini");
          equipconfig.BackPictureBh = temp.ToString();
          return equipconfig;
      }

      /// <summary>
      /// Writes the same fifteen stationInf keys that getStationInfIni reads, with matching names.
      /// It returns false only if a write throws, possibly after earlier keys are saved.
      /// </summary>
      public bool saveStationInfIni(stationInf configinidata)
      {
          try
          {
              INIIO.WritePrivateProfileString("stationInf", "stationName", configinidata.StationName , startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("stationInf", "platePrefix", configinidata.PlatePrefix, startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("stationInf", "stationAdd", configinidata.StationAdd, startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("stationInf", "stationTel", configinidata.StationTel, startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("stationInf", "equipName", configinidata.EquipName, startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("stationInf", "equipManu", configinidata.EquipManu, startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("stationInf", "equipNumber", configinidata.EquipNumber, startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("stationInf", "jyjgbh", configinidata.Jyjgbh, startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("stationInf", "jcxdh", configinidata.Jcxdh, startuppath + "\\appConfig.ini");

              INIIO.WritePrivateProfileString("stationInf", "Zbzlgwbh", configinidata.Zbzlgwbh, startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("stationInf", "Outlinegwbh", configinidata.Outlinegwbh, startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("stationInf", "xtlb", configinidata.Xtlb, startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("stationInf", "jkxlh", configinidata.Jkxlh, startuppath + "\\appConfig.ini");

              // The property FrontPictrueBh is saved under key frontPictureNo, the key the reader
              // uses.
              INIIO.WritePrivateProfileString("stationInf", "frontPictureNo", configinidata.FrontPictrueBh, startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("stationInf", "backPictureNo", configinidata.BackPictureBh, startuppath + "\\appConfig.ini");
              return true;
          }
          catch
          { return false; }
      }
      /// <summary>
      /// chanel
      /// </summary>
      /// <returns></returns>
      public bool saveChanelConfigIni(CHANELdata configinidata)
      {
          // Writes the channel and photoelectric settings to section 通道设置. Each sensor and
          // effective-state pair is joined as "a,b" so the reader can split it back.
          try
          {
              // Integer channels are written with ToString, which getChanelConfigIni parses back
              // with int.TryParse.
              INIIO.WritePrivateProfileString("通道设置", "左轴重", configinidata.LEFTZZ.ToString(), startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("通道设置", "右轴重", configinidata.RIGHTZZ.ToString(), startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("通道设置", "前轮重", configinidata.FrontZz.ToString(), startuppath + "\\appConfig.ini");

              //轴距测量方式
              INIIO.WritePrivateProfileString("通道设置", "轴距测量方式", configinidata.Zjtestmode.ToString(), startuppath + "\\appConfig.ini");

              //轴距光电数
              INIIO.WritePrivateProfileString("通道设置", "轴距光电数", configinidata.ZjGdCount.ToString(), startuppath + "\\appConfig.ini");


              //轴距光电1
              INIIO.WritePrivateProfileString("通道设置", "轴距光电1", configinidata.Zjgd1.ToString() +","+configinidata.Zjeffectivegd1.ToString(), startuppath + "\\appConfig.ini");
              //轴距光电2
              INIIO.WritePrivateProfileString("通道设置", "轴距光电2", configinidata.Zjgd2.ToString() + "," + configinidata.Zjeffectivegd2.ToString(), startuppath + "\\appConfig.ini");
              //轴距光电3
              INIIO.WritePrivateProfileString("通道设置", "轴距光电3", configinidata.Zjgd3.ToString() + "," + configinidata.Zjeffectivegd3.ToString(), startuppath + "\\appConfig.ini");
              //轴距光电4
              INIIO.WritePrivateProfileString("通道设置", "轴距光电4", configinidata.Zjgd4.ToString() + "," + configinidata.Zjeffectivegd4.ToString(), startuppath + "\\appConfig.ini");
              //轴距光电5
              INIIO.WritePrivateProfileString("通道设置", "轴距光电5", configinidata.Zjgd5.ToString() + "," + configinidata.Zjeffectivegd5.ToString(), startuppath + "\\appConfig.ini");


              //轴距光电距离1~2
              INIIO.WritePrivateProfileString("通道设置", "轴距光电距离1~2", configinidata.Zjdistance1.ToString(), startuppath + "\\appConfig.ini");

              //轴距光电距离2~3
              INIIO.WritePrivateProfileString("通道设置", "轴距光电距离2~3", configinidata.Zjdistance2.ToString(), startuppath + "\\appConfig.ini");

              //轴距光电距离3~4
              INIIO.WritePrivateProfileString("通道设置", "轴距光电距离3~4", configinidata.Zjdistance3.ToString(), startuppath + "\\appConfig.ini");

              //轴距光电距离4~5
              INIIO.WritePrivateProfileString("通道设置", "轴距光电距离4~5", configinidata.Zjdistance4.ToString(), startuppath + "\\appConfig.ini");

              // For example, Zzdwgd 4 and Zzdwgdeffctive 1 are stored as "4,1". Part [0] is the
              // sensor and part [1] the effective value.
              INIIO.WritePrivateProfileString("通道设置", "轴重到位光电", configinidata.Zzdwgd.ToString() + "," + configinidata.Zzdwgdeffctive.ToString(), startuppath + "\\appConfig.ini");

              INIIO.WritePrivateProfileString("通道设置", "轴重进光电", configinidata.Zzjgd.ToString() + "," + configinidata.Zzjgdeffctive.ToString(), startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("通道设置", "轴重出光电", configinidata.Zzcgd.ToString() + "," + configinidata.Zzcgdeffctive.ToString(), startuppath + "\\appConfig.ini");
              INIIO.WritePrivateProfileString("通道设置", "轴重测试光电", configinidata.Zztestgd.ToString() + "," + configinidata.Zztestgdeffctive.ToString(), startuppath + "\\appConfig.ini");
          }
          catch { return false; }
          // true only means none of the writes threw.
          return true;
      }


      /// <summary>
      /// Reads the channel settings. The whole body is wrapped in a try, so any exception ends the
      /// read early, and the object is still returned with whatever has been filled in by then.
      /// </summary>
      public CHANELdata getChanelConfigIni()
      {
              int ii = 0;
              CHANELdata chanel = new CHANELdata();


              StringBuilder temp = new StringBuilder();
              temp.Length = 2048;
              try
              {
                  // Integer channels fall back to 0 when missing, except 前轮重, which has the read
                  // default "2".
                  INIIO.GetPrivateProfileString("通道设置", "左轴重", "", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString(), out ii)) chanel.LEFTZZ = ii; else chanel.LEFTZZ = 0;
                  INIIO.GetPrivateProfileString("通道设置", "右轴重", "", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString(), out ii)) chanel.RIGHTZZ = ii; else chanel.RIGHTZZ = 0;
                  INIIO.GetPrivateProfileString("通道设置", "前轮重", "2", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString(), out ii)) chanel.FrontZz = ii; else chanel.FrontZz = 0;

                  // Each pair key must contain a comma. A missing key gives "", so Split yields
                  // one part: [0] fails to parse and gives 0, then [1] throws
                  // IndexOutOfRangeException. The catch then skips every field after this point,
                  // and those fields keep the value the new CHANELdata started with.
                  INIIO.GetPrivateProfileString("通道设置", "轴距光电", "", temp, 2048, startuppath + "\\appConfig.ini");
                  // The value is split again for each part. For "3,1", Zjgd becomes 3 and
                  // Zjgdeffctive becomes 1.
                  if (int.TryParse(temp.ToString().Split(',')[0], out ii)) chanel.Zjgd = ii; else chanel.Zjgd = 0;
                  if (int.TryParse(temp.ToString().Split(',')[1], out ii)) chanel.Zjgdeffctive = ii; else chanel.Zjgdeffctive = 0;

                  INIIO.GetPrivateProfileString("通道设置", "轴重进光电", "", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString().Split(',')[0], out ii)) chanel.Zzjgd = ii; else chanel.Zzjgd = 0;
                  if (int.TryParse(temp.ToString().Split(',')[1], out ii)) chanel.Zzjgdeffctive = ii; else chanel.Zzjgdeffctive = 0;

                  INIIO.GetPrivateProfileString("通道设置", "轴重到位光电", "", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString().Split(',')[0], out ii)) chanel.Zzdwgd = ii; else chanel.Zzdwgd = 0;
                  if (int.TryParse(temp.ToString().Split(',')[1], out ii)) chanel.Zzdwgdeffctive = ii; else chanel.Zzdwgdeffctive = 0;

                  INIIO.GetPrivateProfileString("通道设置", "轴重出光电", "", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString().Split(',')[0], out ii)) chanel.Zzcgd = ii; else chanel.Zzcgd = 0;
                  if (int.TryParse(temp.ToString().Split(',')[1], out ii)) chanel.Zzcgdeffctive = ii; else chanel.Zzcgdeffctive = 0;


                  INIIO.GetPrivateProfileString("通道设置", "轴重测试光电", "", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString().Split(',')[0], out ii)) chanel.Zztestgd = ii; else chanel.Zztestgd = 0;
                  if (int.TryParse(temp.ToString().Split(',')[1], out ii)) chanel.Zztestgdeffctive = ii; else chanel.Zztestgdeffctive = 0;

                  //轴距测量方式
                  INIIO.GetPrivateProfileString("通道设置", "轴距测量方式", "0", temp, 2048, startuppath + "\\appConfig.ini");
                  // The mode defaults to 0 through both the read default and the fallback.
                  if (int.TryParse(temp.ToString(), out ii)) chanel.Zjtestmode = ii; else chanel.Zjtestmode = 0;

                  //轴距光电数
                  INIIO.GetPrivateProfileString("通道设置", "轴距光电数", "1", temp, 2048, startuppath + "\\appConfig.ini");
                  // The sensor count defaults to 1 through both the read default and the fallback.
                  if (int.TryParse(temp.ToString(), out ii)) chanel.ZjGdCount = ii; else chanel.ZjGdCount = 1;

                  //轴距光电1
                  INIIO.GetPrivateProfileString("通道设置", "轴距光电1", "", temp, 2048, startuppath + "\\appConfig.ini");
                  // These pairs follow the same "sensor,effective" form that saveChanelConfigIni
                  // writes for each numbered sensor.
                  if (int.TryParse(temp.ToString().Split(',')[0], out ii)) chanel.Zjgd1 = ii; else chanel.Zjgd1 = 0;
                  if (int.TryParse(temp.ToString().Split(',')[1], out ii)) chanel.Zjeffectivegd1 = ii; else chanel.Zjeffectivegd1 = 0;
                  //轴距光电2
                  INIIO.GetPrivateProfileString("通道设置", "轴距光电2", "", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString().Split(',')[0], out ii)) chanel.Zjgd2 = ii; else chanel.Zjgd2 = 0;
                  if (int.TryParse(temp.ToString().Split(',')[1], out ii)) chanel.Zjeffectivegd2 = ii; else chanel.Zjeffectivegd2 = 0;
                  //轴距光电3
                  INIIO.GetPrivateProfileString("通道设置", "轴距光电3", "", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString().Split(',')[0], out ii)) chanel.Zjgd3 = ii; else chanel.Zjgd3 = 0;
                  if (int.TryParse(temp.ToString().Split(',')[1], out ii)) chanel.Zjeffectivegd3 = ii; else chanel.Zjeffectivegd3 = 0;
                  //轴距光电4
                  INIIO.GetPrivateProfileString("通道设置", "轴距光电4", "", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString().Split(',')[0], out ii)) chanel.Zjgd4 = ii; else chanel.Zjgd4 = 0;
                  if (int.TryParse(temp.ToString().Split(',')[1], out ii)) chanel.Zjeffectivegd4 = ii; else chanel.Zjeffectivegd4 = 0;
                  //轴距光电5
                  INIIO.GetPrivateProfileString("通道设置", "轴距光电5", "", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString().Split(',')[0], out ii)) chanel.Zjgd5 = ii; else chanel.Zjgd5 = 0;
                  if (int.TryParse(temp.ToString().Split(',')[1], out ii)) chanel.Zjeffectivegd5 = ii; else chanel.Zjeffectivegd5 = 0;


                  //轴距光电距离1~2
                  INIIO.GetPrivateProfileString("通道设置", "轴距光电距离1~2", "4000", temp, 2048, startuppath + "\\appConfig.ini");
                  // Each distance between neighbouring sensors defaults to 4000 through both the
                  // read default and the fallback.
                  if (int.TryParse(temp.ToString(), out ii)) chanel.Zjdistance1 = ii; else chanel.Zjdistance1 = 4000;
                  //轴距光电距离2~3
                  INIIO.GetPrivateProfileString("通道设置", "轴距光电距离2~3", "4000", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString(), out ii)) chanel.Zjdistance2 = ii; else chanel.Zjdistance2 = 4000;
                  //轴距光电距离3~4
                  INIIO.GetPrivateProfileString("通道设置", "轴距光电距离3~4", "4000", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString(), out ii)) chanel.Zjdistance3 = ii; else chanel.Zjdistance3 = 4000;
                  //轴距光电距离4~5
                  INIIO.GetPrivateProfileString("通道设置", "轴距光电距离4~5", "4000", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString(), out ii)) chanel.Zjdistance4 = ii; else chanel.Zjdistance4 = 4000;
              }
              catch
              { 
              
              }

              // Returned even after an exception, so callers cannot tell a full read from a
              // partial one.
              return chanel;
      }

      public forcexs getForceConfigIni()
      {
          // dd and ii are reused out targets for the double coefficients and the integer zero
          // points.
          double dd = 0;
          int ii = 0;
          forcexs forceconfig = new forcexs();
          StringBuilder temp = new StringBuilder();
          temp.Length = 2048;
          try
          {
              // A missing key gives "1", so the coefficient is 1. Only a present but non-numeric
              // value gives 0.
              INIIO.GetPrivateProfileString("扭力系数", "左轴重", "1", temp, 2048, startuppath + "\\appConfig.ini");
              if (double.TryParse(temp.ToString(), out dd)) forceconfig.Leftzz = dd; else forceconfig.Leftzz = 0;

              INIIO.GetPrivateProfileString("扭力系数", "右轴重", "1", temp, 2048, startuppath + "\\appConfig.ini");
              if (double.TryParse(temp.ToString(), out dd)) forceconfig.Rightzz = dd; else forceconfig.Rightzz = 0;

              INIIO.GetPrivateProfileString("扭力系数", "前轮重", "1", temp, 2048, startuppath + "\\appConfig.ini");
              if (double.TryParse(temp.ToString(), out dd)) forceconfig.Frontzz = dd; else forceconfig.Frontzz = 0;


              // Zero points are integers and default to 0.
              INIIO.GetPrivateProfileString("扭力系数", "左轴重零点", "0", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString(), out ii)) forceconfig.Leftzzzero = ii; else forceconfig.Leftzzzero = 0;

              INIIO.GetPrivateProfileString("扭力系数", "右轴重零点", "0", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString(), out ii)) forceconfig.Rightzzzero = ii; else forceconfig.Rightzzzero = 0;
              INIIO.GetPrivateProfileString("扭力系数", "前轮重零点", "0", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString(), out ii)) forceconfig.Frontzzzero = ii; else forceconfig.Frontzzzero = 0;


              // 过滤点数 comes from section 数据处理 but is stored in the same forcexs object.
              INIIO.GetPrivateProfileString("数据处理", "过滤点数", "0", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString(), out ii)) forceconfig.FilterPoints  = ii; else forceconfig.FilterPoints = 0;
          }
          catch
          { 
              
          
          }
          // The catch is empty, so the object is returned whether or not every key was read.
          return forceconfig;

      }
      //整备质量
      public zbzlConfigData getZbzlConfigIni()
      {
              // Reads the settings of section 整备质量. The integers and the flag fill a new
              // zbzlConfigData.
              int ii = 0;
              zbzlConfigData zbzlcedata = new zbzlConfigData();
              StringBuilder temp = new StringBuilder();
              temp.Length = 2048;
              try
              {
                  // A missing key gives "3", so TestMethod is 3. A non-numeric value gives 0.
                  INIIO.GetPrivateProfileString("整备质量", "方式", "3", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString(), out ii)) zbzlcedata.TestMethod = ii; else zbzlcedata.TestMethod = 0;

                  INIIO.GetPrivateProfileString("整备质量", "稳定重量", "", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString(), out ii)) zbzlcedata.StableWeight = ii; else zbzlcedata.StableWeight = 0;

                  INIIO.GetPrivateProfileString("整备质量", "稳定时间", "", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString(), out ii)) zbzlcedata.StatbleTime = ii; else zbzlcedata.StatbleTime = 0;

                  // 地磅限值 defaults to 20 through both the read default and the fallback.
                  INIIO.GetPrivateProfileString("整备质量", "地磅限值", "20", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString(), out ii)) zbzlcedata.LoadometerXz = ii; else zbzlcedata.LoadometerXz = 20;

                  INIIO.GetPrivateProfileString("整备质量", "地磅位置", "0", temp, 2048, startuppath + "\\appConfig.ini");
                  if (int.TryParse(temp.ToString(), out ii)) zbzlcedata.Loadometer  = ii; else zbzlcedata.Loadometer = 0;

                  INIIO.GetPrivateProfileString("整备质量", "除去驾驶员体重", "N", temp, 2048, startuppath + "\\appConfig.ini");
                  // Default "N", and only an exact "Y" sets RemoveDriverWeight.
                  zbzlcedata.RemoveDriverWeight  = temp.ToString()=="Y";


              }
              catch
              { 
              
              }
              // Returned after the try block whether or not every key parsed.
              return zbzlcedata;

      }

      /// <summary>
      /// 存储整备质量
      /// </summary>
      /// <param name="judgedata"></param>
      /// <returns></returns>
      public bool saveZbzlConfigData(zbzlConfigData judgedata)
      {
          // Writes the six keys that getZbzlConfigIni reads. There is no try block here, so an
          // exception from a write reaches the caller, and a normal return is always true.
          INIIO.WritePrivateProfileString("整备质量", "方式", judgedata.TestMethod.ToString(), startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("整备质量", "稳定重量", judgedata.StableWeight.ToString(), startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("整备质量", "稳定时间", judgedata.StatbleTime.ToString(), startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("整备质量", "地磅位置", judgedata.Loadometer.ToString(), startuppath + "\\appConfig.ini");


          INIIO.WritePrivateProfileString("整备质量", "地磅限值", judgedata.LoadometerXz.ToString(), startuppath + "\\appConfig.ini");

          // The flag is stored as "Y" or "N", matching the reader's exact "Y" compare.
          INIIO.WritePrivateProfileString("整备质量", "除去驾驶员体重", judgedata.RemoveDriverWeight?"Y":"N", startuppath + "\\appConfig.ini");


          // Always true when reached. Write results are not examined.
          return true;
      } 
      /// <summary>
      /// 保存判断标准数据
      /// </summary>
      /// <param name="judgedata"></param>
      /// <returns></returns>
      public bool saveJudgeConfigData(judgeConfigData judgedata)
      {
          // Writes "abs,Y;|;rel,Y". For example, AbsErrorValue 20 and RelativeErrorValue 3.5 give
          // "20,Y;|;3.5,Y". The middle part is always "|" and both flags always "Y", so after a
          // save getJudgeConfigIni sets both enable flags true and IsAbsAndRelative false,
          // whatever the object held.
          INIIO.WritePrivateProfileString("判断标准", "xz", judgedata.AbsErrorValue.ToString() + ",Y;|;" + judgedata.RelativeErrorValue.ToString() + ",Y", startuppath + "\\appConfig.ini");

          // The xcxz, lbxz, xclbxz, zjxz and xczjxz keys use the same three-part form as xz.
          INIIO.WritePrivateProfileString("判断标准", "xcxz", judgedata.xcAbsErrorValue.ToString() + ",Y;|;" + judgedata.xcRelativeErrorValue.ToString() + ",Y", startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("判断标准", "lbxz", judgedata.lbAbsErrorValue.ToString() + ",Y;|;" + judgedata.lbRelativeErrorValue.ToString() + ",Y", startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("判断标准", "xclbxz", judgedata.xclbAbsErrorValue.ToString() + ",Y;|;" + judgedata.xclbRelativeErrorValue.ToString() + ",Y", startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("判断标准", "zjxz", judgedata.zjAbsErrorValue.ToString() + ",Y;|;" + judgedata.zjRelativeErrorValue.ToString() + ",Y", startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("判断标准", "xczjxz", judgedata.xczjAbsErrorValue.ToString() + ",Y;|;" + judgedata.xczjRelativeErrorValue.ToString() + ",Y", startuppath + "\\appConfig.ini");
          //整备质量
          INIIO.WritePrivateProfileString("判断标准", "重中型整备质量", judgedata.ZzxzzabsError.ToString() + "," + judgedata.ZzxzzrelError.ToString(), startuppath + "\\appConfig.ini");

          // These keys use a plain "abs,rel" pair with no flags. The reader splits it on ',' into
          // an int and a double.
          INIIO.WritePrivateProfileString("判断标准", "轻微型整备质量", judgedata.QwxzzabsError.ToString() + "," + judgedata.QwxzzrelError.ToString(), startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("判断标准", "低速汽车", judgedata.DszzabsError.ToString() + "," + judgedata.DszzrelError.ToString(), startuppath + "\\appConfig.ini");

          // 摩托车 has a single absolute value with no relative part.
          INIIO.WritePrivateProfileString("判断标准", "摩托车", judgedata.SlczzabsError.ToString(), startuppath + "\\appConfig.ini");
          //尺寸
          INIIO.WritePrivateProfileString("判断标准", "重型车长", judgedata.HeavyLength.ToString(), startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("判断标准", "重型车宽", judgedata.HeavyWidth.ToString(), startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("判断标准", "重型车高", judgedata.HeavyHeight.ToString(), startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("判断标准", "中型车长", judgedata.MiddleLength.ToString(), startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("判断标准", "中型车宽", judgedata.MiddleWidth.ToString(), startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("判断标准", "中型车高", judgedata.MiddleHeight.ToString(), startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("判断标准", "轻型车长", judgedata.LightLength.ToString(), startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("判断标准", "轻型车宽", judgedata.LightWidth.ToString(), startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("判断标准", "轻型车高", judgedata.LightHeight.ToString(), startuppath + "\\appConfig.ini");

          // The judging basis is an integer written as text, and the reader parses it back with
          // int.TryParse.
          INIIO.WritePrivateProfileString("判断标准", "判断依据", judgedata.JudgeMethod.ToString(), startuppath + "\\appConfig.ini");

          
          // There is no try, so this is always true when reached, and any exception reaches the
          // caller.
          return true;

      }

      /// <summary>
      /// Writes the zj judging method as text and each check switch as "Y" or "N". These are the
      /// keys that getJudgeConfigIni compares against "Y".
      /// </summary>
      public bool saveJudgeItemData(judgeConfigData judgedata)
      {
          // Stored as the raw string. The reader falls back to "统一" only when the key is absent.
          INIIO.WritePrivateProfileString("判断标准", "轴距判断方式", judgedata.Zjjudgemethod, startuppath + "\\appConfig.ini");

          // Both the plain and xc sets of flags are written, each under its own key.
          INIIO.WritePrivateProfileString("判断标准", "length", judgedata.Length ? "Y" : "N", startuppath + "\\appConfig.ini");
          INIIO.WritePrivateProfileString("判断标准", "width", judgedata.Width ? "Y" : "N", startuppath + "\\appConfig.ini");
          INIIO.WritePrivateProfileString("判断标准", "height", judgedata.Height ? "Y" : "N", startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("判断标准", "lbheight", judgedata.Lbheight ? "Y" : "N", startuppath + "\\appConfig.ini");
          INIIO.WritePrivateProfileString("判断标准", "hxlength", judgedata.Hxlength ? "Y" : "N", startuppath + "\\appConfig.ini");
          INIIO.WritePrivateProfileString("判断标准", "hxwidth", judgedata.Hxwidth ? "Y" : "N", startuppath + "\\appConfig.ini");
          INIIO.WritePrivateProfileString("判断标准", "hxheight", judgedata.Hxheight ? "Y" : "N", startuppath + "\\appConfig.ini");
          INIIO.WritePrivateProfileString("判断标准", "zj", judgedata.Zj ? "Y" : "N", startuppath + "\\appConfig.ini");
          INIIO.WritePrivateProfileString("判断标准", "zz", judgedata.Zz ? "Y" : "N", startuppath + "\\appConfig.ini");
          INIIO.WritePrivateProfileString("判断标准", "detailReport", judgedata.Detailreport ? "Y" : "N", startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("判断标准", "xclength", judgedata.xcLength  ? "Y" : "N", startuppath + "\\appConfig.ini");
          INIIO.WritePrivateProfileString("判断标准", "xcwidth", judgedata.xcWidth ? "Y" : "N", startuppath + "\\appConfig.ini");
          INIIO.WritePrivateProfileString("判断标准", "xcheight", judgedata.xcHeight ? "Y" : "N", startuppath + "\\appConfig.ini");

          INIIO.WritePrivateProfileString("判断标准", "xclbheight", judgedata.xcLbheight ? "Y" : "N", startuppath + "\\appConfig.ini");
          INIIO.WritePrivateProfileString("判断标准", "xchxlength", judgedata.xcHxlength ? "Y" : "N", startuppath + "\\appConfig.ini");
          INIIO.WritePrivateProfileString("判断标准", "xchxwidth", judgedata.xcHxwidth? "Y" : "N", startuppath + "\\appConfig.ini");
          INIIO.WritePrivateProfileString("判断标准", "xchxheight", judgedata.xcHxheight ? "Y" : "N", startuppath + "\\appConfig.ini");
          INIIO.WritePrivateProfileString("判断标准", "xczj", judgedata.xcZj ? "Y" : "N", startuppath + "\\appConfig.ini");
          INIIO.WritePrivateProfileString("判断标准", "xczz", judgedata.xcZz ? "Y" : "N", startuppath + "\\appConfig.ini");
          INIIO.WritePrivateProfileString("判断标准", "xcdetailReport", judgedata.Xcdetailreport ? "Y" : "N", startuppath + "\\appConfig.ini");
          // Always true when reached, with no exception handling.
          return true;
      
      }
      //读取判断标准的设置
      public judgeConfigData  getJudgeConfigIni()
      {
          // dd and ii are reused out targets. Every parse writes its result straight into
          // judgedata.
          double dd = 0;
          int ii = 0;
          judgeConfigData judgedata = new judgeConfigData();
          StringBuilder temp = new StringBuilder();
          temp.Length = 2048;
          // The try covers every read. The first exception ends reading, and the fields not yet
          // set keep their initial values.
          try
          {
              // A missing key gives "统一". The text is passed on unchanged.
              INIIO.GetPrivateProfileString("判断标准", "轴距判断方式", "统一", temp, 2048, startuppath + "\\appConfig.ini");
              judgedata.Zjjudgemethod = temp.ToString();

              // Expects "abs,flag;op;rel,flag". Split(';') gives three parts: part [0] holds the
              // absolute value and its flag, part [1] the operator, part [2] the relative value
              // and its flag.
              INIIO.GetPrivateProfileString("判断标准", "xz", "", temp, 2048, startuppath + "\\appConfig.ini");
              // For "20,Y;&;3.5,N", part [0] "20,Y" gives AbsErrorValue 20.
              if (int.TryParse(temp.ToString().Split(';')[0].Split(',')[0], out ii)) judgedata.AbsErrorValue = ii; else judgedata.AbsErrorValue = 0;
              // Part [2] "3.5,N" gives RelativeErrorValue 3.5. A missing key gives "", which Split
              // turns into a single part, so [2] throws here and the catch ends the whole read.
              if (double.TryParse(temp.ToString().Split(';')[2].Split(',')[0], out dd)) judgedata.RelativeErrorValue = dd; else judgedata.RelativeErrorValue = 0;

              // Each enable flag is the text after the comma in its part, compared exactly with
              // "Y". In the example, AbsErrorEnable is true and RelativeErrorEnable false.
              if (temp.ToString().Split(';')[0].Split(',')[1] == "Y") judgedata.AbsErrorEnable = true; else judgedata.AbsErrorEnable = false;
              if (temp.ToString().Split(';')[2].Split(',')[1] == "Y") judgedata.RelativeErrorEnable = true; else judgedata.RelativeErrorEnable = false;
              // An "&" in the middle means both criteria combine, so IsAbsAndRelative is true. Any
              // other text, including the "|" that saveJudgeConfigData writes, makes it false.
              if (temp.ToString().Split(';')[1] == "&") judgedata.IsAbsAndRelative = true; else judgedata.IsAbsAndRelative = false;


              // Same three-part parse for the xc set, stored in the xc-prefixed fields.
              INIIO.GetPrivateProfileString("判断标准", "xcxz", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Split(';')[0].Split(',')[0], out ii)) judgedata.xcAbsErrorValue = ii; else judgedata.xcAbsErrorValue = 0;
              if (double.TryParse(temp.ToString().Split(';')[2].Split(',')[0], out dd)) judgedata.xcRelativeErrorValue = dd; else judgedata.xcRelativeErrorValue = 0;

              if (temp.ToString().Split(';')[0].Split(',')[1] == "Y") judgedata.xcAbsErrorEnable = true; else judgedata.xcAbsErrorEnable = false;
              if (temp.ToString().Split(';')[2].Split(',')[1] == "Y") judgedata.xcRelativeErrorEnable = true; else judgedata.xcRelativeErrorEnable = false;
              if (temp.ToString().Split(';')[1] == "&") judgedata.xcIsAbsAndRelative = true; else judgedata.xcIsAbsAndRelative = false;


              // Same three-part parse for the lb set.
              INIIO.GetPrivateProfileString("判断标准", "lbxz", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Split(';')[0].Split(',')[0], out ii)) judgedata.lbAbsErrorValue = ii; else judgedata.lbAbsErrorValue = 0;
              if (double.TryParse(temp.ToString().Split(';')[2].Split(',')[0], out dd)) judgedata.lbRelativeErrorValue = dd; else judgedata.lbRelativeErrorValue = 0;

              if (temp.ToString().Split(';')[0].Split(',')[1] == "Y") judgedata.lbAbsErrorEnable = true; else judgedata.lbAbsErrorEnable = false;
              if (temp.ToString().Split(';')[2].Split(',')[1] == "Y") judgedata.lbRelativeErrorEnable = true; else judgedata.lbRelativeErrorEnable = false;
              if (temp.ToString().Split(';')[1] == "&") judgedata.lbIsAbsAndRelative = true; else judgedata.lbIsAbsAndRelative = false;

              // Same three-part parse for the xclb set.
              INIIO.GetPrivateProfileString("判断标准", "xclbxz", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Split(';')[0].Split(',')[0], out ii)) judgedata.xclbAbsErrorValue = ii; else judgedata.xclbAbsErrorValue = 0;
              if (double.TryParse(temp.ToString().Split(';')[2].Split(',')[0], out dd)) judgedata.xclbRelativeErrorValue = dd; else judgedata.xclbRelativeErrorValue = 0;

              if (temp.ToString().Split(';')[0].Split(',')[1] == "Y") judgedata.xclbAbsErrorEnable = true; else judgedata.xclbAbsErrorEnable = false;
              if (temp.ToString().Split(';')[2].Split(',')[1] == "Y") judgedata.xclbRelativeErrorEnable = true; else judgedata.xclbRelativeErrorEnable = false;
              if (temp.ToString().Split(';')[1] == "&") judgedata.xclbIsAbsAndRelative = true; else judgedata.xclbIsAbsAndRelative = false;
              
              // Same three-part parse for the zj set.
              INIIO.GetPrivateProfileString("判断标准", "zjxz", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Split(';')[0].Split(',')[0], out ii)) judgedata.zjAbsErrorValue = ii; else judgedata.zjAbsErrorValue = 0;
              if (double.TryParse(temp.ToString().Split(';')[2].Split(',')[0], out dd)) judgedata.zjRelativeErrorValue = dd; else judgedata.zjRelativeErrorValue = 0;

              if (temp.ToString().Split(';')[0].Split(',')[1] == "Y") judgedata.zjAbsErrorEnable = true; else judgedata.zjAbsErrorEnable = false;
              if (temp.ToString().Split(';')[2].Split(',')[1] == "Y") judgedata.zjRelativeErrorEnable = true; else judgedata.zjRelativeErrorEnable = false;
              if (temp.ToString().Split(';')[1] == "&") judgedata.zjIsAbsAndRelative = true; else judgedata.zjIsAbsAndRelative = false;

              // Same three-part parse for the xczj set. It is the last packed value before the
              // plain flags.
              INIIO.GetPrivateProfileString("判断标准", "xczjxz", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Split(';')[0].Split(',')[0], out ii)) judgedata.xczjAbsErrorValue = ii; else judgedata.xczjAbsErrorValue = 0;
              if (double.TryParse(temp.ToString().Split(';')[2].Split(',')[0], out dd)) judgedata.xczjRelativeErrorValue = dd; else judgedata.xczjRelativeErrorValue =0;

              if (temp.ToString().Split(';')[0].Split(',')[1] == "Y") judgedata.xczjAbsErrorEnable = true; else judgedata.xczjAbsErrorEnable = false;
              if (temp.ToString().Split(';')[2].Split(',')[1] == "Y") judgedata.xczjRelativeErrorEnable = true; else judgedata.xczjRelativeErrorEnable = false;
              if (temp.ToString().Split(';')[1] == "&") judgedata.xczjIsAbsAndRelative = true; else judgedata.xczjIsAbsAndRelative = false;

            

              // The flags that follow are true only for an exact "Y" with no trimming. A missing
              // key gives "" and leaves the flag false.
              INIIO.GetPrivateProfileString("判断标准", "length", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.Length = true; else judgedata.Length = false;

              INIIO.GetPrivateProfileString("判断标准", "width", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.Width = true; else judgedata.Width = false;

              INIIO.GetPrivateProfileString("判断标准", "height", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.Height = true; else judgedata.Height = false;


              INIIO.GetPrivateProfileString("判断标准", "hxlength", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.Hxlength = true; else judgedata.Hxlength = false;

              INIIO.GetPrivateProfileString("判断标准", "hxwidth", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.Hxwidth = true; else judgedata.Hxwidth = false;

              INIIO.GetPrivateProfileString("判断标准", "hxheight", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.Hxheight = true; else judgedata.Hxheight = false;

              INIIO.GetPrivateProfileString("判断标准", "lbheight", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.Lbheight = true; else judgedata.Lbheight = false;

              INIIO.GetPrivateProfileString("判断标准", "zj", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.Zj = true; else judgedata.Zj = false;

              INIIO.GetPrivateProfileString("判断标准", "zz", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.Zz = true; else judgedata.Zz = false;

              INIIO.GetPrivateProfileString("判断标准", "detailReport", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.Detailreport = true; else judgedata.Detailreport = false;


              // The xc flags mirror the plain ones and use the keys written by saveJudgeItemData.
              INIIO.GetPrivateProfileString("判断标准", "xclength", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.xcLength = true; else judgedata.xcLength = false;

              INIIO.GetPrivateProfileString("判断标准", "xcwidth", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.xcWidth = true; else judgedata.xcWidth = false;

              INIIO.GetPrivateProfileString("判断标准", "xcheight", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.xcHeight = true; else judgedata.xcHeight = false;



              INIIO.GetPrivateProfileString("判断标准", "xchxlength", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.xcHxlength= true; else judgedata.xcHxlength = false;

              INIIO.GetPrivateProfileString("判断标准", "xchxwidth", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.xcHxwidth = true; else judgedata.xcHxwidth = false;

              INIIO.GetPrivateProfileString("判断标准", "xchxheight", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.xcHxheight = true; else judgedata.xcHxheight = false;

              INIIO.GetPrivateProfileString("判断标准", "xclbheight", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.xcLbheight = true; else judgedata.xcLbheight = false;

              INIIO.GetPrivateProfileString("判断标准", "xczj", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.xcZj = true; else judgedata.xcZj = false;

              INIIO.GetPrivateProfileString("判断标准", "xczz", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.xcZz = true; else judgedata.xcZz = false;

              INIIO.GetPrivateProfileString("判断标准", "xcdetailReport", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (temp.ToString() == "Y") judgedata.Xcdetailreport = true; else judgedata.Xcdetailreport = false;

              //整备质量
              INIIO.GetPrivateProfileString("判断标准", "重中型整备质量", "", temp, 2048, startuppath + "\\appConfig.ini");
              // Expects "abs,rel", as written by saveJudgeConfigData. For "50,2.5", ZzxzzabsError
              // is 50 and ZzxzzrelError is 2.5. A value without a comma makes [1] throw, and the
              // catch skips every field after it.
              if (int.TryParse(temp.ToString().Split(',')[0], out ii)) judgedata.ZzxzzabsError = ii; else judgedata.ZzxzzabsError = 0;
              if (double.TryParse(temp.ToString().Split(',')[1], out dd)) judgedata.ZzxzzrelError = dd; else judgedata.ZzxzzrelError = 0;
             
              INIIO.GetPrivateProfileString("判断标准", "轻微型整备质量", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Split(',')[0], out ii)) judgedata.QwxzzabsError = ii; else judgedata.QwxzzabsError = 0;
              if (double.TryParse(temp.ToString().Split(',')[1], out dd)) judgedata.QwxzzrelError = dd; else judgedata.QwxzzrelError = 0;
             
              INIIO.GetPrivateProfileString("判断标准", "低速汽车", "", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString().Split(',')[0], out ii)) judgedata.DszzabsError = ii; else judgedata.DszzabsError = 0;
              if (double.TryParse(temp.ToString().Split(',')[1], out dd)) judgedata.DszzrelError = dd; else judgedata.DszzrelError = 0;
             
              // A single integer that defaults to 10 when absent. Only a non-numeric value gives
              // 0.
              INIIO.GetPrivateProfileString("判断标准", "摩托车", "10", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString(), out ii)) judgedata.SlczzabsError = ii; else judgedata.SlczzabsError = 0;

              //判断依据 
              INIIO.GetPrivateProfileString("判断标准", "判断依据", "0", temp, 2048, startuppath + "\\appConfig.ini");
              // The judging basis defaults to 0 through both the read default and the fallback.
              if (int.TryParse(temp.ToString(), out ii)) judgedata.JudgeMethod = ii; else judgedata.JudgeMethod  = 0;
          
              //尺寸
              INIIO.GetPrivateProfileString("判断标准", "重型车长", "200", temp, 2048, startuppath + "\\appConfig.ini");
              // For the size limits, a missing key gets the read default. The parse fallback
              // applies only to a present but non-numeric value.
              if (int.TryParse(temp.ToString(), out ii)) judgedata.HeavyLength = ii; else judgedata.HeavyLength = 200;

              INIIO.GetPrivateProfileString("判断标准", "重型车宽", "50", temp, 2048, startuppath + "\\appConfig.ini");
              // A missing key gives 50, while a non-numeric value gives 0.
              if (int.TryParse(temp.ToString(), out ii)) judgedata.HeavyWidth = ii; else judgedata.HeavyWidth = 0;

              INIIO.GetPrivateProfileString("判断标准", "重型车高", "100", temp, 2048, startuppath + "\\appConfig.ini");
              // A missing key gives 100, while a non-numeric value gives 200.
              if (int.TryParse(temp.ToString(), out ii)) judgedata.HeavyHeight = ii; else judgedata.HeavyHeight = 200;

              INIIO.GetPrivateProfileString("判断标准", "中型车长", "150", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString(), out ii)) judgedata.MiddleLength = ii; else judgedata.MiddleLength = 150;

              INIIO.GetPrivateProfileString("判断标准", "中型车宽", "100", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString(), out ii)) judgedata.MiddleWidth = ii; else judgedata.MiddleWidth = 100;

              INIIO.GetPrivateProfileString("判断标准", "中型车高", "100", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString(), out ii)) judgedata.MiddleHeight = ii; else judgedata.MiddleHeight = 100;

              INIIO.GetPrivateProfileString("判断标准", "轻型车长", "100", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString(), out ii)) judgedata.LightLength = ii; else judgedata.LightLength = 100;

              INIIO.GetPrivateProfileString("判断标准", "轻型车宽", "100", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString(), out ii)) judgedata.LightWidth = ii; else judgedata.LightWidth = 100;

              INIIO.GetPrivateProfileString("判断标准", "轻型车高", "100", temp, 2048, startuppath + "\\appConfig.ini");
              if (int.TryParse(temp.ToString(), out ii)) judgedata.LightHeight = ii; else judgedata.LightHeight = 100;


          }
          catch (Exception ex)
          { 
          }
          // Returned after the catch, so a partly filled object cannot be told apart from a
          // complete one.
          return judgedata;
      }

       
 
    }
}

/*
 * Moves vehicle data between the program and INI files under C:\jcdatatxt through INIIO
 * profile-string calls. getCarInfo reads the 检测信息 section of carinfo.ini key by key into a new
 * carInfo. writeTestResult writes a testResult into a file named after its OutlookID.
 * writeStatusData replaces statusConfig.ini with a single current status. All paths are fixed in
 * code, and the two writers report success only as the absence of an exception.
 */
using System;
using System.Text;
using System.IO;

namespace configIni
{
    using ini;
    /// <summary>
    /// Holds no fields, so one instance can serve all three methods in any order.
    /// </summary>
    public class carInfoIni
    {

        //读取车辆信息路径：C:\jcdatatxt
        public carInfo getCarInfo()
        {
            // Every property is assigned from temp.ToString().Trim(), which cannot be null, so the
            // returned carInfo has no null properties.
            carInfo cardata = new carInfo();

            // One buffer is shared by all reads. Its Length is set to match the size 2048 passed
            // with each call, and each read relies on the call overwriting the previous contents.
            StringBuilder temp = new StringBuilder();
            temp.Length = 2048;
            //获取外观ID 
            INIIO.GetPrivateProfileString("检测信息", "外观检验号", "", temp, 2048,
                   @"C:\jcdatatxt\carinfo.ini");

            // Trim strips surrounding whitespace, so spaces around a value in the file do not end
            // up in the property.
            cardata.OutlookID = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "车辆牌号", "", temp, 2048,
                  @"C:\jcdatatxt\carinfo.ini");
            cardata.Plate = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "检测类型", "", temp, 2048,
                      @"C:\jcdatatxt\carinfo.ini");
            cardata.TestType = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "号牌颜色", "", temp, 2048,
                  @"C:\jcdatatxt\carinfo.ini");
            cardata.PlateColor = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "号牌种类", "", temp, 2048,
                  @"C:\jcdatatxt\carinfo.ini");
            cardata.Hpzl = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "发动机号码", "", temp, 2048,
                 @"C:\jcdatatxt\carinfo.ini");
            cardata.Fdjhm = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "品牌型号", "", temp, 2048,
                @"C:\jcdatatxt\carinfo.ini");
            cardata.Ppxh = temp.ToString().Trim();

            // Only this key has a non-empty default, so when 检测次数 is missing, Jccs becomes "1".
            INIIO.GetPrivateProfileString("检测信息", "检测次数", "1", temp, 2048,
                @"C:\jcdatatxt\carinfo.ini");
            cardata.Jccs = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "VIN", "", temp, 2048,
              @"C:\jcdatatxt\carinfo.ini");
            cardata.Vin = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "车辆类型", "", temp, 2048,
              @"C:\jcdatatxt\carinfo.ini");
            cardata.VehicleType = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "车主", "", temp, 2048,
              @"C:\jcdatatxt\carinfo.ini");
            cardata.Owner = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "牵引车号牌", "", temp, 2048,
              @"C:\jcdatatxt\carinfo.ini");
            cardata.TractorPlate = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "是否检测长宽高", "", temp, 2048,
             @"C:\jcdatatxt\carinfo.ini");
            cardata.LwhIsTest = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "是否检测栏板高度", "", temp, 2048,
             @"C:\jcdatatxt\carinfo.ini");
            cardata.HeaderIsTest = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "是否检测轴距", "", temp, 2048,
             @"C:\jcdatatxt\carinfo.ini");
            cardata.ZjIsTest = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "是否检测整备质量", "", temp, 2048,
            @"C:\jcdatatxt\carinfo.ini");
            cardata.MassIsTest = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "长度", "", temp, 2048,
            @"C:\jcdatatxt\carinfo.ini");
            cardata.Length = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "宽度", "", temp, 2048,
            @"C:\jcdatatxt\carinfo.ini");
            cardata.Width = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "高度", "", temp, 2048,
            @"C:\jcdatatxt\carinfo.ini");
            cardata.Height = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "栏板高度", "", temp, 2048,
              @"C:\jcdatatxt\carinfo.ini");
            cardata.HeaderHeight = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "货箱长度", "", temp, 2048,
            @"C:\jcdatatxt\carinfo.ini");
            cardata.VanLength = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "货箱宽度", "", temp, 2048,
            @"C:\jcdatatxt\carinfo.ini");
            cardata.VanWidth = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "货箱高度", "", temp, 2048,
            @"C:\jcdatatxt\carinfo.ini");
            cardata.VanHeight = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "轴距1", "", temp, 2048,
            @"C:\jcdatatxt\carinfo.ini");
            cardata.Zj1 = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "轴距2", "", temp, 2048,
            @"C:\jcdatatxt\carinfo.ini");
            cardata.Zj2 = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "轴距3", "", temp, 2048,
            @"C:\jcdatatxt\carinfo.ini");
            cardata.Zj3 = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "轴距4", "", temp, 2048,
            @"C:\jcdatatxt\carinfo.ini");
            cardata.Zj4 = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "整备质量", "", temp, 2048,
            @"C:\jcdatatxt\carinfo.ini");
            cardata.Mass = temp.ToString().Trim();

            INIIO.GetPrivateProfileString("检测信息", "最大总质量", "", temp, 2048,
            @"C:\jcdatatxt\carinfo.ini");
            cardata.TotalMass = temp.ToString().Trim();

            // 实测整备质量 is read from the input file here. writeTestResult later writes the tested
            // mass under the same key, in section 结果数据 of the per-vehicle file.
            INIIO.GetPrivateProfileString("检测信息", "实测整备质量", "", temp, 2048,
            @"C:\jcdatatxt\carinfo.ini");
            cardata.ActrualMass = temp.ToString().Trim();
            return cardata;
        }

        /// <summary>
        /// 将检测数据写入到对应ID文件夹的ini中
        /// </summary>
        /// <param name="configinidata">检测结果对象</param>
        public Boolean writeTestResult(testResult configinidata)
        {
            // Each vehicle gets its own file named by OutlookID. For OutlookID "A100" the path is
            // C:\jcdatatxt\A100.ini. A null or empty ID gives C:\jcdatatxt\.ini, because string
            // concatenation treats null as empty.
            string savepath = @"C:\jcdatatxt\" + configinidata.OutlookID + ".ini";

            // true only means nothing threw. The results of the individual write calls are not
            // inspected, so a write that fails without an exception still ends in true.
            try
            {
                //获取外观ID 
                INIIO.WritePrivateProfileString("结果数据", "外观检验号", configinidata.OutlookID, savepath);

                INIIO.WritePrivateProfileString("结果数据", "实测长度", configinidata.Lenth, savepath);

                INIIO.WritePrivateProfileString("结果数据", "实测宽度", configinidata.Width, savepath);

                INIIO.WritePrivateProfileString("结果数据", "实测高度", configinidata.Height, savepath);

                INIIO.WritePrivateProfileString("结果数据", "实测左栏板高度", configinidata.Leftheaderheight, savepath);

                INIIO.WritePrivateProfileString("结果数据", "实测右栏板高度", configinidata.Rightheaderheight, savepath);

                INIIO.WritePrivateProfileString("结果数据", "实测轴距1", configinidata.Zj1, savepath);

                INIIO.WritePrivateProfileString("结果数据", "实测轴距2", configinidata.Zj2, savepath);

                INIIO.WritePrivateProfileString("结果数据", "实测轴距3", configinidata.Zj3, savepath);

                INIIO.WritePrivateProfileString("结果数据", "实测轴距4", configinidata.Zj4, savepath);

                // 实测总轴距 is taken from Totalzj as supplied and is not derived from the four
                // wheelbase values here.
                INIIO.WritePrivateProfileString("结果数据", "实测总轴距", configinidata.Totalzj, savepath);

                INIIO.WritePrivateProfileString("结果数据", "实测货箱长度", configinidata.Vanlenght, savepath);

                INIIO.WritePrivateProfileString("结果数据", "实测货箱宽度", configinidata.Vanwidth, savepath);

                INIIO.WritePrivateProfileString("结果数据", "实测货箱高度", configinidata.Vanheight, savepath);

                INIIO.WritePrivateProfileString("结果数据", "实测整备质量", configinidata.Mass, savepath);

                INIIO.WritePrivateProfileString("结果数据", "长度判定", configinidata.Lengthpd, savepath);

                INIIO.WritePrivateProfileString("结果数据", "宽度判定", configinidata.Widthpd, savepath);

                INIIO.WritePrivateProfileString("结果数据", "高度判定", configinidata.Heightpd, savepath);

                INIIO.WritePrivateProfileString("结果数据", "栏板高度判定", configinidata.Headerpd, savepath);

                INIIO.WritePrivateProfileString("结果数据", "轴距判定", configinidata.Zjpd, savepath);

                INIIO.WritePrivateProfileString("结果数据", "整备质量判定", configinidata.Masspd, savepath);

                INIIO.WritePrivateProfileString("结果数据", "整车判定", configinidata.Totalpd, savepath);

                INIIO.WritePrivateProfileString("结果数据", "检测时间", configinidata.TestTime, savepath);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 将检测状态数据写入到统一的statusConfig.ini中
        /// </summary>
        /// <param name="teststatus"></param>
        public Boolean writeStatusData(testStatus teststatus)
        {
            try
            {
                // The old file is deleted first, so the status file holds only the keys written
                // below and nothing left from an earlier vehicle.
                if (System.IO.File.Exists(@"C://jcdatatxt/statusConfig.ini"))
                {
                    System.IO.File.Delete(@"C://jcdatatxt/statusConfig.ini");
                }



                // Every status write uses statusConfig.ini in the same jcdatatxt folder as the
                // other files, under section 检测设备.
                INIIO.WritePrivateProfileString("检测设备", "外观检验号", teststatus.OutlookID, @"C://jcdatatxt/statusConfig.ini");

                INIIO.WritePrivateProfileString("检测设备", "车辆牌号", teststatus.Clph, @"C://jcdatatxt/statusConfig.ini");
                INIIO.WritePrivateProfileString("检测设备", "号牌种类", teststatus.Hpzl, @"C://jcdatatxt/statusConfig.ini");

                INIIO.WritePrivateProfileString("检测设备", "状态", teststatus.Code, @"C://jcdatatxt/statusConfig.ini");
                INIIO.WritePrivateProfileString("检测设备", "备注说明", teststatus.Message, @"C://jcdatatxt/statusConfig.ini");

                // The timestamp is the local time at writing, formatted yyyy-MM-dd HH:mm:ss with
                // 24-hour hours; it is not taken from the testStatus.
                INIIO.WritePrivateProfileString("检测设备", "时间", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), @"C://jcdatatxt/statusConfig.ini");
                return true;
            }
            catch
            {
                // false covers an exception from the existence check, the delete or any write. If
                // the delete throws, none of the new keys are written.
                return false;
            }
        }
    }
}

/*
 * Holds an on/off switch for sending data out, plus an output name and its settings string; the
 * switch starts false, so a fresh instance reports output disabled while both strings stay null.
 */
namespace configIni
{
    /// <summary>
    /// 数据输出端口配置
    /// </summary>
    public class DataOutputConfig
    {
        private bool isEnableOutput;  //是否启用端口输出数据
        private string comOutput;     //输出端口名
        private string comStringOutput;     //端口配置         
        public bool IsEnableOutput
        {
            get { return isEnableOutput; }
            set { isEnableOutput = value; }
        }
        public string ComOutput
        {
            get { return comOutput; }
            set { comOutput = value; }
        }
        public string ComStringOutput
        {
            get { return comStringOutput; }
            set { comStringOutput = value; }
        }
    }
}

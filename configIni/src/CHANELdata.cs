/*
 * Holds channel numbers and on/off values for the sensors: side and front channels, several
 * gap-sensor channels with their enable values, a gap-sensor count and test mode, and four
 * distance values. Every member is a plain int get/set, so enables are ints rather than bools and
 * any value is accepted. A channel and its enable sit in separate fields, so switching a sensor on
 * does not give it a channel, and giving it a channel does not switch it on. A fresh instance has
 * every field at 0.
 */
namespace configIni
{
    public class CHANELdata               //传感器通道配置
    {
        //左右侧滑与早震传感器通道配置
        private int leftZz;     //左侧滑与早震传感器通道0，左侧侧滑传感器通道1
        /// <summary>
        /// Channels default to 0, so an unset side shares channel 0 with every other channel field
        /// that has not been set.
        /// </summary>
        private int rightZz;     //右侧侧滑与早震传感器通道1，右侧侧滑传感器通道0
        private int frontZz;     //（首轮轮轴传感器通道)正面摇摆量传感器通道2
        //保留间隙传感器通道
        private int zjgd;    //间隙激光测距传感器通道
        /// <summary>
        /// The enable is an int, so numbers besides 0 and 1 are stored as given; nothing here ties
        /// it to the channel field above.
        /// </summary>
        private int zjgdeffctive;  //间隙测量激光传感器启用使能
        /// <summary>
        /// From here on, fields come in channel-then-enable pairs, one pair per sensor, so adding a
        /// sensor means adding both fields and both matching properties.
        /// </summary>
        private int zzjgd;   //左前、左中、左后轮间隙磁栅连接通道
        private int zzjgdeffctive;  //左轮间隙磁栅启用使能
        private int zzdwgd;   //左右轮同步转动电位器接入通道
        private int zzdwgdeffctive;   //轮同步转动电位器启用使能
        private int zzcgd;   //左右轮共用磁栅连接通道
        private int zzcgdeffctive;   //左右轮共用磁栅启用使能
        private int zztestgd;   //左右轮共用磁栅连接通道
        private int zztestgdeffctive;   //左右轮共用磁栅启用使能
        //新增传感器通道配置
        private int zjGdCount;//间隙传感器数目
        /// <summary>
        /// The mode is an int and the codes in the comment are not enforced, so 3 or -1 is stored
        /// as readily as 0.
        /// </summary>
        private int zjtestmode;   //间隙测试方式，0--AB法，顺向；1--顺向+AB，反向+AB，二向；2--AB+BA反向
        /// <summary>
        /// Five channel slots and five enables exist, while ZjGdCount is a separate int; nothing
        /// keeps the count within 0 to 5 or in step with the enables, so a count of 3 with all five
        /// sensors enabled can be stored.
        /// </summary>
        private int zjgd1;    //间隙1#传感器通道配置      
        private int zjgd2;    //间隙2#传感器通道配置       
        private int zjgd3;    //间隙3#传感器通道配置       
        private int zjgd4;    //间隙4#传感器通道配置       
        private int zjgd5;    //间隙5#传感器通道配置       
        private int zjeffectivegd1;    //间隙1#传感器启用使能       
        private int zjeffectivegd2;    //间隙2#传感器启用使能       
        private int zjeffectivegd3;    //间隙3#传感器启用使能       
        private int zjeffectivegd4;    //间隙4#传感器启用使能       
        private int zjeffectivegd5;    //间隙5#传感器启用使能       
        /// <summary>
        /// Only four distance fields exist against five channel slots, so a fifth sensor has no
        /// distance here; values are whole centimetres per the comments, so a position such as 12.5
        /// cm has to be rounded before it is stored.
        /// </summary>
        private int zjdistance1;//单独测量测些1#间隙传感器，位于滚筒轨迹中间与两个边上或是1#传感器在测试台的距离(cm)   
        private int zjdistance2; //单独测量测些2#间隙传感器，位于滚筒轨迹中间与两个边上或是2#传感器在测试台的距离(cm)  
        private int zjdistance3;  //单独测量测些3#间隙传感器，位于滚筒轨迹中间与两个边上或是3#传感器在测试台的距离(cm)  
        private int zjdistance4;  //单独测量测些4#间隙传感器，位于滚筒轨迹中间与两个边上或是4#传感器在测试台的距离(cm)  
        public int LEFTZZ //PLC，请选择当前侧滑传感器是否使用
        {
            get { return leftZz; }
            set { leftZz = value; }
        }
        public int RIGHTZZ   //PLC，请选择当前侧滑传感器是否使用
        {
            get { return rightZz; }
            set { rightZz = value; }
        }
        public int FrontZz    //PLC，请选择正面摇摆量传感器使用的通道，2#缺PLC通道(风扇盒上的通道3)
        {
            get { return frontZz; }
            set { frontZz = value; }
        }
        public int Zjgd     //间隙激光测距传感器通道
        {
            get { return zjgd; }
            set { zjgd = value; }
        }
        public int Zjgdeffctive     //间隙测量激光传感器启用使能
        {
            get { return zjgdeffctive; }
            set { zjgdeffctive = value; }
        }
        public int Zzjgd      //左前、左中、左后轮间隙                
        {
            get { return zzjgd; }
            set { zzjgd = value; }
        }
        public int Zzjgdeffctive      //左前、左中、左后轮间隙                
        {
            get { return zzjgdeffctive; }
            set { zzjgdeffctive = value; }
        }
        public int Zzdwgd   //左右轮同步转动电位器接入通道
        {
            get { return zzdwgd; }
            set { zzdwgd = value; }
        }
        public int Zzdwgdeffctive   //轮同步转动电位器启用使能
        {
            get { return zzdwgdeffctive; }
            set { zzdwgdeffctive = value; }
        }
        public int Zzcgd   //左右轮共用磁栅连接通道                
        {
            get { return zzcgd; }
            set { zzcgd = value; }
        }
        public int Zzcgdeffctive  //左右轮共用磁栅启用使能
        {
            get { return zzcgdeffctive; }
            set { zzcgdeffctive = value; }
        }
        /// <summary>
        /// Zztestgd and its enable pair up the same way as Zzcgd and its enable: a channel int
        /// alongside a separate on/off int.
        /// </summary>
        public int Zztestgd  //前方轴摆使用
        {
            get { return zztestgd; }
            set { zztestgd = value; }
        }
        public int Zztestgdeffctive  // 前方轴摆使用
        {
            get { return zztestgdeffctive; }
            set { zztestgdeffctive = value; }
        }
        public int ZjGdCount     //间隙传感器数目
        {
            get { return zjGdCount; }
            set { zjGdCount = value; }
        }
        public int Zjtestmode        //间隙测试方式，0--AB法，顺向；1--顺向+AB，反向+AB，二向；2--AB+BA反向
        {
            get { return zjtestmode; }
            set { zjtestmode = value; }
        }
        public int Zjgd1     //间隙1#传感器通道配置  
        {
            get { return zjgd1; }
            set { zjgd1 = value; }
        }
        public int Zjgd2    //间隙2#传感器通道配置 
        {
            get { return zjgd2; }
            set { zjgd2 = value; }
        }
        public int Zjgd3     //间隙3#传感器通道配置  
        {
            get { return zjgd3; }
            set { zjgd3 = value; }
        }
        public int Zjgd4     //间隙4#传感器通道配置  
        {
            get { return zjgd4; }
            set { zjgd4 = value; }
        }
        public int Zjgd5     //间隙5#传感器通道配置   
        {
            get { return zjgd5; }
            set { zjgd5 = value; }
        }
        public int Zjeffectivegd1     //间隙1#传感器启用使能   
        {
            get { return zjeffectivegd1; }
            set { zjeffectivegd1 = value; }
        }
        public int Zjeffectivegd2     //间隙2#传感器启用使能   
        {
            get { return zjeffectivegd2; }
            set { zjeffectivegd2 = value; }
        }
        public int Zjeffectivegd3     //间隙3#传感器启用使能   
        {
            get { return zjeffectivegd3; }
            set { zjeffectivegd3 = value; }
        }
        public int Zjeffectivegd4     //间隙4#传感器启用使能   
        {
            get { return zjeffectivegd4; }
            set { zjeffectivegd4 = value; }
        }
        public int Zjeffectivegd5     //间隙5#传感器启用使能   
        {
            get { return zjeffectivegd5; }
            set { zjeffectivegd5 = value; }
        }
        public int Zjdistance1    //1#间隙传感器距离测试台位置
        {
            get { return zjdistance1; }
            set { zjdistance1 = value; }
        }
        public int Zjdistance2   //2#间隙传感距离测试台位置
        {
            get { return zjdistance2; }
            set { zjdistance2 = value; }
        }
        public int Zjdistance3   //3#间隙传感距离测试台位置
        {
            get { return zjdistance3; }
            set { zjdistance3 = value; }
        }
        public int Zjdistance4   //4#间隙传感距离测试台位置
        {
            get { return zjdistance4; }
            set { zjdistance4 = value; }
        }
    }
}

using System;

namespace UCAnimalHeat
{
    //体温等保存数据的结构
    public class ValueInfo
    {
        public string Date;  //日期
        public string Time;  //时间（时点）
        public string Value; //值
        public int ValueType; //值类型
        public int VatalType; //体温测量类型
        public string OldDate; //老的日期
        public string OldTime; //老的时间（点）
        public string OldValue;//老的值
        public ValueInfo()
        { }
    }
}

/*
 * Holds twelve long counters named for the even numbers zero through twenty-two, each a private
 * field behind a plain get/set property. Every counter starts at 0, and the setters store any
 * value, negative included, with no range check and no total kept across them.
 */
namespace FaceRecognition.Model
{
    #region 小时统计
    /// <summary>
    /// 小时统计
    /// </summary>
    public class FaceHoursData
    {
        /// <summary>
        /// Starting each counter at 0 means a freshly created instance reads as all zero, so a slot
        /// nobody sets still reports 0 and needs no null check.
        /// </summary>
        private long _zero = 0;
        public long zero { get => _zero; set => _zero = value; }

        private long _two = 0;
        public long two { get => _two; set => _two = value; }

        private long _four = 0;
        public long four { get => _four; set => _four = value; }

        private long _six = 0;
        public long six { get => _six; set => _six = value; }

        private long _eight = 0;
        public long eight { get => _eight; set => _eight = value; }

        private long _ten = 0;
        public long ten { get => _ten; set => _ten = value; }

        private long _twelve = 0;
        public long twelve { get => _twelve; set => _twelve = value; }

        private long _fourteen = 0;
        public long fourteen { get => _fourteen; set => _fourteen = value; }

        private long _sixteen = 0;
        public long sixteen { get => _sixteen; set => _sixteen = value; }

        private long _eighteen = 0;
        public long eighteen { get => _eighteen; set => _eighteen = value; }

        private long _twenty = 0;
        public long twenty { get => _twenty; set => _twenty = value; }

        private long _twenty_two = 0;
        public long twenty_two { get => _twenty_two; set => _twenty_two = value; }
    }
    #endregion
}

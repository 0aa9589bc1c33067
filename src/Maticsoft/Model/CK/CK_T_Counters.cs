/*
 * Holds one record in five public properties, each reading and writing its own private field with
 * no checks or conversion, so whatever a caller assigns is stored and returned unchanged.
 */
using System;
namespace Maticsoft.Model.CK
{
    /// <summary>
    /// 仓库配置表,记录每个站点对应使用的柜子
    /// </summary>
    public class CK_T_Counters
    {
        /// <summary>
        /// The empty constructor leaves every field at its default: id is 0, the three strings are
        /// null, and dRuDate is DateTime.MinValue until a caller sets them.
        /// </summary>
        public CK_T_Counters()
        { }
        #region Model

        private int _id;

        /// <summary>
        /// 序号
        /// </summary>
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _ccountersname;

        /// <summary>
        /// 柜子名称
        /// </summary>
        public string cCountersName
        {
            get { return _ccountersname; }
            set { _ccountersname = value; }
        }
        private string _cremarks;

        /// <summary>
        /// 备注
        /// </summary>
        public string cRemarks
        {
            get { return _cremarks; }
            set { _cremarks = value; }
        }
        private string _cruname;

        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string cRuName
        {
            get { return _cruname; }
            set { _cruname = value; }
        }
        /// <summary>
        /// DateTime is a value type, so this field can never be null; an unset date reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _drudate;

        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTime dRuDate
        {
            get { return _drudate; }
            set { _drudate = value; }
        }

       
        #endregion Model
    }
}

/*
 * Carries one record in twenty public properties, each a direct pass-through to its own private
 * field with no validation, conversion or link between properties. Nothing here keeps related
 * values consistent: the keeper and finance checks are each split into separate int, string and
 * DateTime fields, so a caller that sets one must set the others itself. Flags are plain integers,
 * and amounts and dates are stored exactly as given.
 */
using System;

namespace Maticsoft.Model.CK
{
    /// <summary>
    /// 出入库主表
    /// </summary>
    public class CK_T_OutEnter
    {
        /// <summary>
        /// The empty constructor leaves every field at its default: the int fields are 0, the
        /// strings are null, the four DateTime fields are DateTime.MinValue and fTotal is 0m.
        /// </summary>
        public CK_T_OutEnter()
        { }
        #region Model

        private int _boeid;

        /// <summary>
        /// 序号
        /// </summary>
        public int bOEID
        {
            get { return _boeid; }
            set { _boeid = value; }
        }
        private string _csubstationno;

        /// <summary>
        /// 站点号
        /// </summary>
        public string cSubstationNo
        {
            get { return _csubstationno; }
            set { _csubstationno = value; }
        }
        /// <summary>
        /// Stored as an int, so this property accepts any integer; nothing here limits it to 0 or 1
        /// or ties it to cKeeperCheck or dKeeperCheck.
        /// </summary>
        private int _ikeepercheck;

        /// <summary>
        /// 保管员确认标志
        /// </summary>
        public int iKeeperCheck
        {
            get { return _ikeepercheck; }
            set { _ikeepercheck = value; }
        }
        private string _ckeepercheck;

        /// <summary>
        /// 保管员姓名
        /// </summary>
        public string cKeeperCheck
        {
            get { return _ckeepercheck; }
            set { _ckeepercheck = value; }
        }
        /// <summary>
        /// DateTime cannot hold null, so a record whose check time was never assigned reads as
        /// DateTime.MinValue rather than as missing.
        /// </summary>
        private DateTime _dkeepercheck;

        /// <summary>
        /// 保管员确认时间
        /// </summary>
        public DateTime dKeeperCheck
        {
            get { return _dkeepercheck; }
            set { _dkeepercheck = value; }
        }

        /// <summary>
        /// Like the keeper flag, any integer is accepted and no other property changes when it is
        /// set.
        /// </summary>
        private int _ifinancecheck;

        /// <summary>
        /// 财务确认标志
        /// </summary>
        public int iFinanceCheck
        {
            get { return _ifinancecheck; }
            set { _ifinancecheck = value; }
        }
        private string _cfinancecheck;

        /// <summary>
        /// 财务确认员姓名
        /// </summary>
        public string cFinanceCheck
        {
            get { return _cfinancecheck; }
            set { _cfinancecheck = value; }
        }
        private DateTime _dfinancecheck;

        /// <summary>
        /// 财务确认时间
        /// </summary>
        public DateTime dFinanceCheck
        {
            get { return _dfinancecheck; }
            set { _dfinancecheck = value; }
        }
        private DateTime _ddate;

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime dDate
        {
            get { return _ddate; }
            set { _ddate = value; }
        }
        /// <summary>
        /// Plain string with no format, length or uniqueness check in this class.
        /// </summary>
        private string _cno;

        /// <summary>
        /// 单号
        /// </summary>
        public string cNo
        {
            get { return _cno; }
            set { _cno = value; }
        }
        private string _carticles;

        /// <summary>
        /// 物品
        /// </summary>
        public string cArticles
        {
            get { return _carticles; }
            set { _carticles = value; }
        }


        private string _cusefirm;

        /// <summary>
        /// 使用单位
        /// </summary>
        public string cUseFirm
        {
            get { return _cusefirm; }
            set { _cusefirm = value; }
        }
        private string _cuser;

        /// <summary>
        /// 使用人
        /// </summary>
        public string cUser
        {
            get { return _cuser; }
            set { _cuser = value; }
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
        /// <summary>
        /// Decimal keeps the amount exact in base ten; for example 0.1m + 0.2m is exactly 0.3m,
        /// unlike double. Nothing here rounds the value or rejects a negative total.
        /// </summary>
        private decimal _ftotal;

        /// <summary>
        /// 成本金额
        /// </summary>
        public decimal fTotal
        {
            get { return _ftotal; }
            set { _ftotal = value; }
        }
        private string _ckeeper;

        /// <summary>
        /// 保管员
        /// </summary>
        public string cKeeper
        {
            get { return _ckeeper; }
            set { _ckeeper = value; }
        }

        private string _cruname;

        /// <summary>
        /// 录入人
        /// </summary>
        public string cRuName
        {
            get { return _cruname; }
            set { _cruname = value; }
        }
        private DateTime _drudate;

        /// <summary>
        /// 录入人时间
        /// </summary>
        public DateTime dRuDate
        {
            get { return _drudate; }
            set { _drudate = value; }
        }
        /// <summary>
        /// Another integer flag with no range enforced; it defaults to 0 when unset.
        /// </summary>
        private int _istoremark;

        /// <summary>
        /// 是否平账单
        /// </summary>
        public int iStoreMark
        {
            get { return _istoremark; }
            set { _istoremark = value; }
        }

        /// <summary>
        /// Also a plain integer with no range check and a default of 0; nothing in this class reads
        /// or changes it apart from its own getter and setter.
        /// </summary>
        private int _ireadmark;

        /// <summary>
        /// 回扣标识
        /// </summary>
        public int iReadMark
        {
            get { return _ireadmark; }
            set { _ireadmark = value; }
        }        
        #endregion Model
    }
}

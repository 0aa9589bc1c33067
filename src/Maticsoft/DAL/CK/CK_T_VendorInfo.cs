/*
 * Writes vendor rows through the one stored procedure CK_P_VendorInfo, which tells insert, update
 * and delete apart by the @DataAction code (0, 1 and 2). Reads are built as plain SELECT text over
 * CK_T_VendorInfo that always leaves out rows whose iStoreMark is 2. The caller's strWhere text is
 * then appended as is, so it must be empty or open with its own connector such as " and ...". The
 * lookup methods return sorted distinct values of one column for pick lists. Paged reads go
 * through the shared procedure sp_publicPagination. The total row count comes back in an output
 * parameter and is then passed to the PageInfo data class.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace Maticsoft.DAL.CK
{
	/// <summary>
	/// 数据访问类:CK_T_VendorInfo
	/// </summary>
	public class CK_T_VendorInfo
	{
		public CK_T_VendorInfo()
		{}

		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Maticsoft.Model.CK.CK_T_VendorInfo model)
		{
			// Filled by RunProcedure through its out argument and returned to the caller.
			int rowsAffected;
			// Values are assigned by index below, so a column added here needs a matching
			// assignment at the same index, and the same change in Update, which sends this list
			// in this order.
			SqlParameter[] parameters = {
					new SqlParameter("@iVIID", SqlDbType.Int,4),
					new SqlParameter("@cSubstationNo", SqlDbType.NVarChar,20),
					new SqlParameter("@cClientNo", SqlDbType.NVarChar,20),
					new SqlParameter("@cCustomerType", SqlDbType.NVarChar,20),
					new SqlParameter("@cClientName", SqlDbType.NVarChar,255),
					new SqlParameter("@cShortName", SqlDbType.NVarChar,255),
					new SqlParameter("@cTel", SqlDbType.NVarChar,50),
					new SqlParameter("@cFax", SqlDbType.NVarChar,50),
					new SqlParameter("@cAddress", SqlDbType.NVarChar,255),
					new SqlParameter("@cFactoryAddress", SqlDbType.NVarChar,255),
					new SqlParameter("@cUrl", SqlDbType.NVarChar,50),
					new SqlParameter("@cFareName", SqlDbType.NVarChar,255),
					new SqlParameter("@iFare", SqlDbType.Int,4),
					new SqlParameter("@cMethods", SqlDbType.NVarChar,255),
					new SqlParameter("@cSource", SqlDbType.NVarChar,255),
					new SqlParameter("@cQcStatus", SqlDbType.NVarChar,255),
					new SqlParameter("@cEquipment", SqlDbType.NVarChar,255),
					new SqlParameter("@cCustomer", SqlDbType.NVarChar,255),
					new SqlParameter("@cRemarks", SqlDbType.NVarChar,255),
					new SqlParameter("@cOrganization", SqlDbType.NVarChar,100),
					new SqlParameter("@cLicense", SqlDbType.NVarChar,50),
					new SqlParameter("@dEstablishment", SqlDbType.DateTime),
					new SqlParameter("@dChange", SqlDbType.DateTime),
					new SqlParameter("@fRegistered", SqlDbType.Float,8),
					new SqlParameter("@fTurnover", SqlDbType.Float,8),
					new SqlParameter("@cLegal", SqlDbType.NVarChar,50),
					new SqlParameter("@cDepositBank", SqlDbType.NVarChar,100),
					new SqlParameter("@cBankNo", SqlDbType.NVarChar,100),
					new SqlParameter("@cBusiness", SqlDbType.NVarChar,50),
					new SqlParameter("@cBusinessTel", SqlDbType.NVarChar,50),
					new SqlParameter("@cContacts", SqlDbType.NVarChar,50),
					new SqlParameter("@cContactsTel", SqlDbType.NVarChar,50),
					new SqlParameter("@fWorkshop", SqlDbType.Float,8),
					new SqlParameter("@fEmployees", SqlDbType.Float,8),
					new SqlParameter("@fManagement", SqlDbType.Float,8),
					new SqlParameter("@fTechnical", SqlDbType.Float,8),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,50),
					new SqlParameter("@DataAction", SqlDbType.Int,4),
					new SqlParameter("@fRegistered2", SqlDbType.Float,8),
					};
			// iVIID is sent in even on insert because the parameter is InputOutput, so whatever
			// value the model holds is the procedure's starting value.
			parameters[0].Value = model.iVIID;
			parameters[1].Value = model.cSubstationNo;
			parameters[2].Value = model.cClientNo;
			parameters[3].Value = model.cCustomerType;
			parameters[4].Value = model.cClientName;
			parameters[5].Value = model.cShortName;
			parameters[6].Value = model.cTel;
			parameters[7].Value = model.cFax;
			parameters[8].Value = model.cAddress;
			parameters[9].Value = model.cFactoryAddress;
			parameters[10].Value = model.cUrl;
			parameters[11].Value = model.cFareName;
			parameters[12].Value = model.iFare;
			parameters[13].Value = model.cMethods;
			parameters[14].Value = model.cSource;
			parameters[15].Value = model.cQcStatus;
			parameters[16].Value = model.cEquipment;
			parameters[17].Value = model.cCustomer;
			parameters[18].Value = model.cRemarks;
			parameters[19].Value = model.cOrganization;
			parameters[20].Value = model.cLicense;
			parameters[21].Value = model.dEstablishment;
			parameters[22].Value = model.dChange;
			parameters[23].Value = model.fRegistered;
			parameters[24].Value = model.fTurnover;
			parameters[25].Value = model.cLegal;
			parameters[26].Value = model.cDepositBank;
			parameters[27].Value = model.cBankNo;
			parameters[28].Value = model.cBusiness;
			parameters[29].Value = model.cBusinessTel;
			parameters[30].Value = model.cContacts;
			parameters[31].Value = model.cContactsTel;
			parameters[32].Value = model.fWorkshop;
			parameters[33].Value = model.fEmployees;
			parameters[34].Value = model.fManagement;
			parameters[35].Value = model.fTechnical;
			parameters[36].Value = model.cRuName;
			// 0 is the insert code; Update sends 1 and Delete sends 2 to the same procedure.
			parameters[37].Value = 0;
			parameters[38].Value = model.fRegistered2;

			// These directions are set before the call so that the procedure's values for the id
			// and the client number can be read back afterwards.
			parameters[0].Direction = ParameterDirection.InputOutput;
			parameters[2].Direction = ParameterDirection.InputOutput;

			DbHelperSQL.RunProcedure("CK_P_VendorInfo",parameters,out rowsAffected);
			// The model is updated in place, so the caller sees the stored id. If the procedure
			// leaves the parameter as DBNull, ToString gives an empty string and int.Parse throws
			// FormatException.
			model.iVIID = int.Parse(parameters[0].Value.ToString());
			// If the procedure leaves cClientNo as DBNull, ToString turns it into an empty string
			// rather than null.
			model.cClientNo = parameters[2].Value.ToString();
			return rowsAffected;
		}
		/// <summary>
		/// 更改一条数据
		/// </summary>
		public int Update(Maticsoft.Model.CK.CK_T_VendorInfo model)
		{
			// Receives the rows-affected count from RunProcedure and is returned unchanged.
			int rowsAffected;
			// Same names, types and order as in Add; the differences are the action code and the
			// lack of output parameters.
			SqlParameter[] parameters = {
					new SqlParameter("@iVIID", SqlDbType.Int,4),
					new SqlParameter("@cSubstationNo", SqlDbType.NVarChar,20),
					new SqlParameter("@cClientNo", SqlDbType.NVarChar,20),
					new SqlParameter("@cCustomerType", SqlDbType.NVarChar,20),
					new SqlParameter("@cClientName", SqlDbType.NVarChar,255),
					new SqlParameter("@cShortName", SqlDbType.NVarChar,255),
					new SqlParameter("@cTel", SqlDbType.NVarChar,50),
					new SqlParameter("@cFax", SqlDbType.NVarChar,50),
					new SqlParameter("@cAddress", SqlDbType.NVarChar,255),
					new SqlParameter("@cFactoryAddress", SqlDbType.NVarChar,255),
					new SqlParameter("@cUrl", SqlDbType.NVarChar,50),
					new SqlParameter("@cFareName", SqlDbType.NVarChar,255),
					new SqlParameter("@iFare", SqlDbType.Int,4),
					new SqlParameter("@cMethods", SqlDbType.NVarChar,255),
					new SqlParameter("@cSource", SqlDbType.NVarChar,255),
					new SqlParameter("@cQcStatus", SqlDbType.NVarChar,255),
					new SqlParameter("@cEquipment", SqlDbType.NVarChar,255),
					new SqlParameter("@cCustomer", SqlDbType.NVarChar,255),
					new SqlParameter("@cRemarks", SqlDbType.NVarChar,255),
					new SqlParameter("@cOrganization", SqlDbType.NVarChar,100),
					new SqlParameter("@cLicense", SqlDbType.NVarChar,50),
					new SqlParameter("@dEstablishment", SqlDbType.DateTime),
					new SqlParameter("@dChange", SqlDbType.DateTime),
					new SqlParameter("@fRegistered", SqlDbType.Float,8),
					new SqlParameter("@fTurnover", SqlDbType.Float,8),
					new SqlParameter("@cLegal", SqlDbType.NVarChar,50),
					new SqlParameter("@cDepositBank", SqlDbType.NVarChar,100),
					new SqlParameter("@cBankNo", SqlDbType.NVarChar,100),
					new SqlParameter("@cBusiness", SqlDbType.NVarChar,50),
					new SqlParameter("@cBusinessTel", SqlDbType.NVarChar,50),
					new SqlParameter("@cContacts", SqlDbType.NVarChar,50),
					new SqlParameter("@cContactsTel", SqlDbType.NVarChar,50),
					new SqlParameter("@fWorkshop", SqlDbType.Float,8),
					new SqlParameter("@fEmployees", SqlDbType.Float,8),
					new SqlParameter("@fManagement", SqlDbType.Float,8),
					new SqlParameter("@fTechnical", SqlDbType.Float,8),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,50),
					new SqlParameter("@DataAction", SqlDbType.Int,4),
					new SqlParameter("@fRegistered2", SqlDbType.Float,8)};
			parameters[0].Value = model.iVIID;
			parameters[1].Value = model.cSubstationNo;
			parameters[2].Value = model.cClientNo;
			parameters[3].Value = model.cCustomerType;
			parameters[4].Value = model.cClientName;
			parameters[5].Value = model.cShortName;
			parameters[6].Value = model.cTel;
			parameters[7].Value = model.cFax;
			parameters[8].Value = model.cAddress;
			parameters[9].Value = model.cFactoryAddress;
			parameters[10].Value = model.cUrl;
			parameters[11].Value = model.cFareName;
			parameters[12].Value = model.iFare;
			parameters[13].Value = model.cMethods;
			parameters[14].Value = model.cSource;
			parameters[15].Value = model.cQcStatus;
			parameters[16].Value = model.cEquipment;
			parameters[17].Value = model.cCustomer;
			parameters[18].Value = model.cRemarks;
			parameters[19].Value = model.cOrganization;
			parameters[20].Value = model.cLicense;
			parameters[21].Value = model.dEstablishment;
			parameters[22].Value = model.dChange;
			parameters[23].Value = model.fRegistered;
			parameters[24].Value = model.fTurnover;
			parameters[25].Value = model.cLegal;
			parameters[26].Value = model.cDepositBank;
			parameters[27].Value = model.cBankNo;
			parameters[28].Value = model.cBusiness;
			parameters[29].Value = model.cBusinessTel;
			parameters[30].Value = model.cContacts;
			parameters[31].Value = model.cContactsTel;
			parameters[32].Value = model.fWorkshop;
			parameters[33].Value = model.fEmployees;
			parameters[34].Value = model.fManagement;
			parameters[35].Value = model.fTechnical;
			parameters[36].Value = model.cRuName;
			// 1 selects the update branch. Nothing is read back, so the model keeps the values it
			// was sent with.
			parameters[37].Value = 1;
			parameters[38].Value = model.fRegistered2;

			DbHelperSQL.RunProcedure("CK_P_VendorInfo",parameters,out rowsAffected);
			return rowsAffected;
		}
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(Maticsoft.Model.CK.CK_T_VendorInfo model)
        {
            int rowsAffected;
            // Only the identifying fields and cRuName are sent. The other columns are left to the
            // procedure's own handling for this action.
            SqlParameter[] parameters = {
					new SqlParameter("@iVIID", SqlDbType.Int,8),
					new SqlParameter("@cSubstationNo", SqlDbType.NVarChar,50),
					new SqlParameter("@cClientNo", SqlDbType.NVarChar,50),
                    new SqlParameter("@cRuName", SqlDbType.NVarChar,50),
					new SqlParameter("@DataAction", SqlDbType.Int,4)};
            parameters[0].Value = model.iVIID;
            parameters[1].Value = model.cSubstationNo;
            parameters[2].Value = model.cClientNo;
            parameters[3].Value = model.cRuName;
            // 2 is the delete code for CK_P_VendorInfo.
            parameters[4].Value = 2;

            DbHelperSQL.RunProcedure("CK_P_VendorInfo", parameters, out rowsAffected);
            return rowsAffected;
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
            // The column list includes dRuDate, which Add and Update never send, so its value
            // comes from the database side.
            strSql.Append("select iVIID,cSubstationNo,cClientNo,cCustomerType,cClientName,cShortName,cTel,cFax,cAddress,cFactoryAddress,cUrl,cFareName,iFare,cMethods,cSource,cQcStatus,cEquipment,cCustomer,cRemarks,cOrganization,cLicense,dEstablishment,dChange,fRegistered,fRegistered2,fTurnover,cLegal,cDepositBank,cBankNo,cBusiness,cBusinessTel,cContacts,cContactsTel,fWorkshop,fEmployees,fManagement,fTechnical,cRuName,dRuDate ");
			strSql.Append(" FROM CK_T_VendorInfo ");
			// The trailing space lets strWhere be appended directly, for example "and
			// cSubstationNo='01'" gives "WHERE iStoreMark<>2 and cSubstationNo='01'".
			strSql.Append(" WHERE iStoreMark<>2 ");
			// An empty or all-blank strWhere adds nothing. A null strWhere throws
			// NullReferenceException at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// 获得数据列表 cCustomerType
        /// </summary>
        public DataSet GetListCustomerType(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // DISTINCT gives one row per customer type value, for filling a pick list.
            strSql.Append("SELECT distinct cCustomerType");
            strSql.Append(" FROM CK_T_VendorInfo");
            // This clause ends in ")" with no trailing space, so strWhere must start with a space,
            // as in " AND cSubstationNo='01'".
            strSql.Append(" WHERE (iStoreMark <> 2)");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // ORDER BY is appended after strWhere, so strWhere must not carry its own ORDER BY or
            // a second one would follow it.
            strSql.Append(" ORDER BY cCustomerType");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表 cClientName
        /// </summary>
        public DataSet GetListClientName(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // DISTINCT covers the pair, so two vendors with the same name but different iVIID come
            // back as two rows.
            strSql.Append("SELECT distinct iVIID, cClientName");
            strSql.Append(" FROM CK_T_VendorInfo");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // Sorting is by name only, so rows that share a name have no set order between their
            // ids.
            strSql.Append(" ORDER BY cClientName");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表 cShortName
        /// </summary>
        public DataSet GetListShortName(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns each distinct short name once; the filter and ordering rules match
            // GetListCustomerType.
            strSql.Append("SELECT distinct cShortName");
            strSql.Append(" FROM CK_T_VendorInfo");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY cShortName");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表 cAddress
        /// </summary>
        public DataSet GetListAddress(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Distinct values of cAddress with iStoreMark not 2; strWhere still needs a leading
            // space and connector.
            strSql.Append("SELECT distinct cAddress");
            strSql.Append(" FROM CK_T_VendorInfo");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY cAddress");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表 cFactoryAddress
        /// </summary>
        public DataSet GetListFactoryAddress(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Same pattern as the other lookups, over cFactoryAddress.
            strSql.Append("SELECT distinct cFactoryAddress");
            strSql.Append(" FROM CK_T_VendorInfo");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY cFactoryAddress");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表 cFareName
        /// </summary>
        public DataSet GetListFareName(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Same pattern as the other lookups, over cFareName. The numeric iFare is not
            // included.
            strSql.Append("SELECT distinct cFareName");
            strSql.Append(" FROM CK_T_VendorInfo");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY cFareName");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表 cDepositBank
        /// </summary>
        public DataSet GetListDepositBank(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Same pattern as the other lookups, over cDepositBank; cBankNo is not returned with
            // it.
            strSql.Append("SELECT distinct cDepositBank");
            strSql.Append(" FROM CK_T_VendorInfo");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY cDepositBank");
            return DbHelperSQL.Query(strSql.ToString());
        }
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
        public DataSet GetList(string strWhere, ref Maticsoft.Model.Public.PageInfo model)
		{
			// The table name, column list, key and sort order are all passed as values, so
			// sp_publicPagination builds the query itself from these strings.
			SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar, 255),
					new SqlParameter("@fldName", SqlDbType.VarChar, 2000),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.BigInt),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar,1000),
                    new SqlParameter("@pkFld", SqlDbType.VarChar,20),
                    new SqlParameter("@OrderFlds", SqlDbType.VarChar,100),
					};
			parameters[0].Value = "CK_T_VendorInfo";
			// Keep this list in step with the one in the unpaged GetList, so both return the same
			// columns.
			parameters[1].Value = "iVIID,cSubstationNo,cClientNo,cCustomerType,cClientName,cShortName,cTel,cFax,cAddress,cFactoryAddress,cUrl,cFareName,iFare,cMethods,cSource,cQcStatus,cEquipment,cCustomer,cRemarks,cOrganization,cLicense,dEstablishment,dChange,fRegistered,fRegistered2,fTurnover,cLegal,cDepositBank,cBankNo,cBusiness,cBusinessTel,cContacts,cContactsTel,fWorkshop,fEmployees,fManagement,fTechnical,cRuName,dRuDate";
			parameters[2].Value = model.PageSize;
			parameters[3].Value = model.PageIndex;
			// Starts at 0. Because the parameter is InputOutput, the procedure writes the total
			// matching row count back into it.
			parameters[4].Value = 0;
			// The bit 0 is passed as the order type for every call; only OrderFlds below names the
			// sort columns.
			parameters[5].Value = 0;
			// strWhere goes to the procedure as a whole parameter here, not appended to fixed SQL,
			// and it is limited to 1000 VarChar characters.
			parameters[6].Value = strWhere;
            // iVIID is given as the key column, in line with the key that Add reads back.
            parameters[7].Value = "iVIID";
            // Rows are sorted by customer type, then by client name, the same columns the lookup
            // lists sort on.
            parameters[8].Value = "cCustomerType,cClientName";
            
            parameters[4].Direction = ParameterDirection.InputOutput;

            // The result table is named "ds" inside the returned DataSet.
            DataSet ds = DbHelperSQL.RunProcedure("sp_publicPagination", parameters, "ds");

            // Read only after the procedure has run, since the output value exists only then. If
            // it comes back as DBNull, ToString gives "" and Convert.ToInt32 throws
            // FormatException.
            model.RecordCount = Convert.ToInt32(parameters[4].Value.ToString());

            // This is a local PageInfo data object, separate from this class; it is created fresh
            // on each call.
            Maticsoft.DAL.Public.PageInfo dal = new Maticsoft.DAL.Public.PageInfo();
            // RecordCount is set before this call, so GetModel gets the fresh total, and anything
            // it changes on the model reaches the caller through both ref parameters.
            dal.GetModel(ref model);

            return ds;
        }

		#endregion  BasicMethod
	}
}

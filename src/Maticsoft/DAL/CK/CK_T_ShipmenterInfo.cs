/*
 * Reads and writes shipper records. Add, Update and Delete each fill a parameter array and call
 * the stored procedure CK_P_ShipmenterInfo, choosing the operation with @DataAction 0, 1 or 2, and
 * return the result that RunProcedure hands back through its out argument. One GetList overload
 * builds a SELECT over rows whose iStoreMark is not 2 and appends the caller's filter text. The
 * other pages through sp_publicPagination and writes the total row count back into the caller's
 * PageInfo. No state is kept between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
using Maticsoft.Model.Public;

namespace Maticsoft.DAL.CK
{
	/// <summary>
	/// CK_T_ShipmenterInfo
	/// </summary>
	public class CK_T_ShipmenterInfo
	{

		#region  BasicMethod





		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Maticsoft.Model.CK.CK_T_ShipmenterInfo model, ref int ID)
		{
			int res;
			SqlParameter[] parameters = {
					new SqlParameter("@iSIID", SqlDbType.Int,4), 
					new SqlParameter("@cShipmenter", SqlDbType.NVarChar,100),
					new SqlParameter("@cContacts", SqlDbType.NVarChar,30),
					new SqlParameter("@cTel", SqlDbType.NVarChar,50),
					new SqlParameter("@cAddress", SqlDbType.NVarChar,100),
					new SqlParameter("@cCredibility", SqlDbType.NVarChar,50),
					new SqlParameter("@cChecker", SqlDbType.NVarChar,30),
					new SqlParameter("@dCheckTime", SqlDbType.DateTime),
					new SqlParameter("@cRemarks", SqlDbType.NVarChar,255),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,30),
					new SqlParameter("@DataAction", SqlDbType.Int,4)};
			// iSIID is sent in as well, because the parameter is input-output and the procedure
			// may replace it with the key of the new row.
			parameters[0].Value = model.iSIID;
			parameters[1].Value = model.cShipmenter;
			parameters[2].Value = model.cContacts;
			parameters[3].Value = model.cTel;
			parameters[4].Value = model.cAddress;
			parameters[5].Value = model.cCredibility;
			parameters[6].Value = model.cChecker;
			// The check time always comes from the server clock at call time; any dCheckTime on
			// the model is ignored.
			parameters[7].Value = System.DateTime.Now;
			parameters[8].Value = model.cRemarks;
			parameters[9].Value = model.cRuName;
			parameters[10].Value = 0;

            parameters[0].Direction = ParameterDirection.InputOutput;
            DbHelperSQL.RunProcedure("CK_P_ShipmenterInfo", parameters, out res);
            // The value returned in @iSIID must be numeric text after the call, or int.Parse
            // throws a FormatException and ID is left unchanged.
            ID = int.Parse(parameters[0].Value.ToString());
			return res;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(Maticsoft.Model.CK.CK_T_ShipmenterInfo model)
		{
			int res;
			SqlParameter[] parameters = {
					new SqlParameter("@iSIID", SqlDbType.Int,4), 
					new SqlParameter("@cShipmenter", SqlDbType.NVarChar,100),
					new SqlParameter("@cContacts", SqlDbType.NVarChar,30),
					new SqlParameter("@cTel", SqlDbType.NVarChar,50),
					new SqlParameter("@cAddress", SqlDbType.NVarChar,100),
					new SqlParameter("@cCredibility", SqlDbType.NVarChar,50),
					new SqlParameter("@cChecker", SqlDbType.NVarChar,30),
					new SqlParameter("@dCheckTime", SqlDbType.DateTime),
					new SqlParameter("@cRemarks", SqlDbType.NVarChar,255),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,30),
					new SqlParameter("@DataAction", SqlDbType.Int,4)};
			parameters[0].Value = model.iSIID;
			parameters[1].Value = model.cShipmenter;
			parameters[2].Value = model.cContacts;
			parameters[3].Value = model.cTel;
			parameters[4].Value = model.cAddress;
			parameters[5].Value = model.cCredibility;
			parameters[6].Value = model.cChecker;
			// As in Add, the check time is overwritten with the current time instead of being read
			// from the model.
			parameters[7].Value = System.DateTime.Now;
			parameters[8].Value = model.cRemarks;
			parameters[9].Value = model.cRuName;
			// Action 1 selects update; @iSIID is input only here, so the model must already carry
			// the key of an existing row.
			parameters[10].Value = 1;

            DbHelperSQL.RunProcedure("CK_P_ShipmenterInfo", parameters, out res);
            return res;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(int iSIID, string stringLoginName)
		{
			
			int res;
			SqlParameter[] parameters = {
					new SqlParameter("@iSIID", SqlDbType.Int,4),
					new SqlParameter("@DataAction", SqlDbType.Int,4),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,50)
											};

			// Only the key, the action code 2 and the login name are sent; the other shipper
			// columns are not passed for a delete.
			parameters[0].Value = iSIID;
			parameters[1].Value = 2;
			parameters[2].Value = stringLoginName;

            DbHelperSQL.RunProcedure("CK_P_ShipmenterInfo", parameters, out res);
			return res;
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select iSIID,cShipmenter,cContacts,cTel,cAddress,cCredibility,cChecker,dCheckTime,cRemarks,cRuName,dRuDate");
            strSql.Append(" FROM CK_T_ShipmenterInfo ");
            // The WHERE clause already exists, so strWhere must continue it, for example " and
            // cTel like '1%'", which yields "WHERE iStoreMark <> 2  and cTel like '1%'".
            strSql.Append(" WHERE iStoreMark <> 2 ");
            // strWhere must not be null, because Trim would throw; an empty or all-space string
            // adds no extra condition.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY cShipmenter");
            return DbHelperSQL.Query(strSql.ToString());
        }


        #region 分页

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, ref PageInfo model)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar, 255),
					new SqlParameter("@fldName", SqlDbType.VarChar, 2000),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.BigInt),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar,1000),
                    new SqlParameter("@pkFld",SqlDbType.VarChar,20),
                                        new SqlParameter("@OrderFlds",SqlDbType.VarChar,100),
					};
            parameters[0].Value = "CK_T_ShipmenterInfo";
			// This field list leaves out dRuDate, which the unpaged GetList does return.
			parameters[1].Value = " iSIID,cShipmenter,cContacts,cTel,cAddress,cCredibility,cChecker,dCheckTime,cRemarks,cRuName";
			parameters[2].Value = model.PageSize;
			parameters[3].Value = model.PageIndex;
			parameters[4].Value = 0;
			parameters[5].Value = 0;
			parameters[6].Value = strWhere;	
            parameters[7].Value = "iSIID";
			parameters[4].Direction = ParameterDirection.InputOutput;
            DataSet ds = DbHelperSQL.RunProcedure("sp_publicPagination", parameters, "ds");
			model.RecordCount= Convert.ToInt32(parameters[4].Value.ToString());

            Maticsoft.DAL.Public.PageInfo pageInfo = new Maticsoft.DAL.Public.PageInfo();
            // This runs only after RecordCount has been set, so the PageInfo it receives already
            // holds the new total.
            pageInfo.GetModel(ref model);

            return ds;
        }
        #endregion
		#endregion  BasicMethod
	}
}

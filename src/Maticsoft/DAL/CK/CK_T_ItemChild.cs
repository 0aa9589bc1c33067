/*
 * Reads and writes item child records in SQL Server. Add, Update and Delete each fill a parameter
 * array from a model or from arguments, then call the same stored procedure, CK_P_ItemChild, and
 * differ only in the DataAction value they pass (0, 1 or 2). Two list queries build SELECT text
 * against CK_T_ItemChild or CK_T_ItemParent, skip rows whose iStoreMark is 2, and append a
 * condition from the caller. The paged list passes table, columns and filter to
 * sp_publicPagination and writes the total count back into the caller's PageInfo. No state is kept
 * between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;

namespace Maticsoft.DAL.CK
{
    /// <summary>
    /// 数据访问类:CK_T_ItemChild
    /// </summary>
    public class CK_T_ItemChild
    {
        public CK_T_ItemChild()
        { }
        #region  ExtensionMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Maticsoft.Model.CK.CK_T_ItemChild model, ref int ID)
        {
            int r = 0;

            SqlParameter[] parameters = {
					new SqlParameter("@iChildID", SqlDbType.BigInt,8),
					new SqlParameter("@cProjectType", SqlDbType.NVarChar,50),
					new SqlParameter("@cProject", SqlDbType.NVarChar,50),
					new SqlParameter("@cRemarks", SqlDbType.NVarChar,255),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,50),
					new SqlParameter("@DataAction", SqlDbType.Int,4)};

            parameters[0].Value = model.iChildID;
            parameters[1].Value = model.cProjectType;
            parameters[2].Value = model.cProject;
            parameters[3].Value = model.cRemarks;
            parameters[4].Value = model.cRuName;
            // DataAction 0 is what sets this call apart from Update (1) and Delete (2), because
            // all three run the same procedure.
            parameters[5].Value = 0;
            // Making @iChildID InputOutput lets the procedure's value be read back after the call.
            // The model's iChildID goes in only as the starting value.
            parameters[0].Direction = ParameterDirection.InputOutput;
            DbHelperSQL.RunProcedure("CK_P_ItemChild", parameters, out r);
            // The value comes back as a BigInt but is parsed as an int. A value above int.MaxValue
            // throws OverflowException, and DBNull gives an empty string that throws
            // FormatException.
            ID = int.Parse(parameters[0].Value.ToString());
            // r is whatever count DbHelperSQL.RunProcedure reports through its out parameter, and
            // it is returned unchanged.
            return r;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(Maticsoft.Model.CK.CK_T_ItemChild model)
        {
            int r = 0;

            SqlParameter[] parameters = {
					new SqlParameter("@iChildID", SqlDbType.BigInt,8),
					new SqlParameter("@cProjectType", SqlDbType.NVarChar,50),
					new SqlParameter("@cProject", SqlDbType.NVarChar,50),
					new SqlParameter("@cRemarks", SqlDbType.NVarChar,255),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,50),
					new SqlParameter("@DataAction", SqlDbType.Int,4)};

            parameters[0].Value = model.iChildID;
            parameters[1].Value = model.cProjectType;
            parameters[2].Value = model.cProject;
            parameters[3].Value = model.cRemarks;
            parameters[4].Value = model.cRuName;
            parameters[5].Value = 1;
            DbHelperSQL.RunProcedure("CK_P_ItemChild", parameters, out r);
            return r;
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        public int Delete(int iChildID, string stringLoginName)
        {
            int r = 0;

            // Only the key, the action and the user name are sent. The other columns that Add and
            // Update send are left out of this call.
            SqlParameter[] parameters = {
					new SqlParameter("@iChildID", SqlDbType.BigInt,8),
					new SqlParameter("@DataAction", SqlDbType.Int,4),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,50)};
            parameters[0].Value = iChildID;
            parameters[1].Value = 2;
            parameters[2].Value = stringLoginName;
            DbHelperSQL.RunProcedure("CK_P_ItemChild", parameters, out r);
            return r;
        }
        public DataSet GetListProjectType(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT cProjectType");
            strSql.Append(" FROM CK_T_ItemParent");
            strSql.Append(" WHERE iStoreMark <> 2 ");
            // A null strWhere throws here when Trim is called. The text is appended straight after
            // "iStoreMark <> 2 ", so it must begin with a connective. For example, " AND cProject
            // = 'x'" gives "... WHERE iStoreMark <> 2 AND cProject = 'x' ORDER BY cProjectType".
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY cProjectType");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select iChildID,cProjectType,cProject,cRemarks,cRuName,dRuDate");
            strSql.Append(" FROM CK_T_ItemChild ");
            strSql.Append(" WHERE iStoreMark <> 2 ");
            // The same rules hold as in GetListProjectType: strWhere must not be null, and it must
            // start with AND or OR to join the fixed condition.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY cProjectType");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, ref Maticsoft.Model.Public.PageInfo model)
        {
            DataSet ds = null;
            SqlParameter[] parameterstest = {
					new SqlParameter("@tblName", SqlDbType.VarChar, 255),
					new SqlParameter("@fldName", SqlDbType.VarChar, 2000),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.BigInt),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar,1000),
					new SqlParameter("@pkFld", SqlDbType.VarChar,20),
					new SqlParameter("@OrderFlds", SqlDbType.VarChar,100)};
            parameterstest[0].Value = "CK_T_ItemChild";
            parameterstest[1].Value = " iChildID,cProjectType,cProject,cRemarks,cRuName";
            parameterstest[2].Value = model.PageSize;
            parameterstest[3].Value = model.PageIndex;
            // @IsReCount goes in as 0 and is also made InputOutput, so the count the procedure
            // returns replaces this value.
            parameterstest[4].Value = 0;
            parameterstest[5].Value = 0;
            parameterstest[6].Value = strWhere;
            parameterstest[7].Value = "iChildID";
            parameterstest[4].Direction = ParameterDirection.InputOutput;
            ds = DbHelperSQL.RunProcedure("sp_publicPagination", parameterstest, "ds");
            // The total record count is read from the output value of @IsReCount, not from the
            // returned DataSet.
            model.RecordCount = Convert.ToInt32(parameterstest[4].Value.ToString());
            Maticsoft.DAL.Public.PageInfo dal = new Maticsoft.DAL.Public.PageInfo();
            // This runs after RecordCount is set. Because model is passed by ref, any changes
            // GetModel makes reach the caller's PageInfo.
            dal.GetModel(ref model);
            return ds;
        }

        #endregion  ExtensionMethod
    }
}

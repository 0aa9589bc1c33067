/*
 * Supplies lookup lists and a paged detail query for undo entries, each returned as a DataSet. The
 * client-name query can be narrowed by strWhere. The counter, unit, shipper and project-type
 * queries accept strWhere but never use it. GetListUndoDemand pages the CK_V_UndoEnterSub_02 view
 * through sp_publicPagination the same way GetList pages the table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Maticsoft.DBUtility;

namespace Maticsoft.DAL.CK
{
    public partial class CK_T_UndoEnter
    {
        public DataSet GetListClientName(string strWhere)//客户名称查询
        {
            StringBuilder strSql = new StringBuilder();
            // DISTINCT over all three columns removes only rows that match in every one of them.
            strSql.Append("SELECT distinct iVIID, cClientNo, cClientName");
            strSql.Append(" FROM CK_T_VendorInfo");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            // strWhere is appended right after the closing parenthesis with no separator, so it
            // must begin with a space and a conjunction, as in " AND cClientName LIKE ...". A null
            // strWhere throws NullReferenceException on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY cClientName");
            return DbHelperSQL.Query(strSql.ToString());
        }

        public DataSet GetListCountersName(string strWhere)//计量单位
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT cCountersName FROM CK_T_Counters order by cCountersName");
            return DbHelperSQL.Query(strSql.ToString());
        }

        public DataSet GetListUnitsName(string strWhere)//单位名称
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT cCountersName FROM CK_T_Units order by cCountersName");
            return DbHelperSQL.Query(strSql.ToString());
        }

        public DataSet GetListShipmenter(string strWhere)//运输名称
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT cShipmenter FROM CK_T_ShipmenterInfo WHERE (iStoreMark <> 2) order by cShipmenter");
            return DbHelperSQL.Query(strSql.ToString());
        }

        public DataSet GetListProjectType(string strWhere)//类别名称
        {
            StringBuilder strSql = new StringBuilder();
            // Each row is a single string of the form type->project; under SQL Server's default
            // settings, a NULL in either column makes the whole string NULL.
            strSql.Append("SELECT cProjectType + '->' + cProject AS cProjectType");
            strSql.Append(" FROM CK_T_ItemChild");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            strSql.Append(" order by cProjectType + '->' + cProject");
            return DbHelperSQL.Query(strSql.ToString());
        }

        public DataSet GetListUndoDemand(string strWhere, ref Maticsoft.Model.Public.PageInfo model)//撤销入库单号查询
        {
            DataSet ds;
            SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar, 255),
					new SqlParameter("@fldName", SqlDbType.VarChar, 2000),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.BigInt),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar,1000),
                    new SqlParameter("@pkFld",SqlDbType.VarChar,20),
                    new SqlParameter("@OrderFlds",SqlDbType.VarChar,100)
                                        };
            parameters[0].Value = "CK_V_UndoEnterSub_02";
            parameters[1].Value = @" bOESID,cBinNo,cType,cVariety,cNorm,cUnit,fQuantity,fPiecePrice,fTotalPrice,cArticles,cUseFirm,cUser,cNo,dDate,iKeeperCheck,iFinanceCheck,cKeeperCheck,cFinanceCheck";            
            parameters[2].Value = model.PageSize;
            parameters[3].Value = model.PageIndex;
            // As in GetList, @IsReCount returns the total row count, which is read after the call
            // and copied into model before GetModel runs.
            parameters[4].Value = 0;
            parameters[5].Value = 0;
            parameters[6].Value = strWhere;
            parameters[7].Value = "bOESID";
            // The sort list ends with the key column bOESID, so rows that tie on article, type and
            // number still come back in a fixed order.
            parameters[8].Value = "cArticles,cType,cNo DESC,bOESID ";
            parameters[4].Direction = ParameterDirection.InputOutput;

            ds = DbHelperSQL.RunProcedure("sp_publicPagination", parameters, "ds");
            model.RecordCount = Convert.ToInt32(parameters[4].Value.ToString());

            Maticsoft.DAL.Public.PageInfo pageInfo = new Maticsoft.DAL.Public.PageInfo();
            pageInfo.GetModel(ref model);
            return ds;
        }
    }
}

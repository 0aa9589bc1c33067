/*
 * Writes and reads rows tied to CK_T_UndoEnterSub. Add, Update and Delete run no SQL of their own:
 * each fills a parameter array from the model, calls the single stored procedure CK_P_UndoEnterSub
 * with @DataAction 0, 1 or 2 to tell the calls apart, and returns the value RunProcedure yields
 * through its out argument. The plain list and the manufacturer list query the table directly and
 * leave out rows whose iStoreMark is 2. The paged list instead reads a warehousing-entry view
 * through a generic pagination procedure and reports the total count back through the PageInfo
 * model.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
using Maticsoft.Model.Public;
using Maticsoft.DAL.Public;//Please add references
namespace Maticsoft.DAL.CK
{
    /// <summary>
    /// 数据访问类:CK_T_UndoEnterSub
    /// </summary>
    public class CK_T_UndoEnterSub
    {
        public CK_T_UndoEnterSub()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Maticsoft.Model.CK.CK_T_UndoEnterSub model)
        {
            // Values are assigned below by array index, so adding or moving a parameter here means
            // renumbering every later assignment.
            SqlParameter[] parameters = {
					new SqlParameter("@bOESID", SqlDbType.BigInt,8),
					new SqlParameter("@cSubstationNo", SqlDbType.NVarChar,20),
					new SqlParameter("@bOEID", SqlDbType.BigInt,8),
					new SqlParameter("@cCode", SqlDbType.NVarChar,30),					
					new SqlParameter("@cBinNo", SqlDbType.NVarChar,30),
					new SqlParameter("@cType", SqlDbType.NVarChar,50),
					new SqlParameter("@cVariety", SqlDbType.NVarChar,255),
					new SqlParameter("@cNorm", SqlDbType.NVarChar,255),
					new SqlParameter("@cUnit", SqlDbType.NVarChar,30),
					new SqlParameter("@fQuantity", SqlDbType.Float,8),
					new SqlParameter("@fPiecePrice", SqlDbType.Float,8),
					new SqlParameter("@fTotalPrice", SqlDbType.Float,8),
                    new SqlParameter("@iInventory", SqlDbType.Int,4),
					new SqlParameter("@bInventory", SqlDbType.BigInt,8),
					new SqlParameter("@cRemarks", SqlDbType.NVarChar,255),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,30),
					new SqlParameter("@DataAction", SqlDbType.Int,  4),
					new SqlParameter("@cManufacturers", SqlDbType.NVarChar,255)
                                        };

            parameters[0].Value = model.bOESID;
            parameters[1].Value = model.cSubstationNo;
            parameters[2].Value = model.bOEID;
            parameters[3].Value = model.cCode;
            parameters[4].Value = model.cBinNo;
            parameters[5].Value = model.cType;
            parameters[6].Value = model.cVariety;
            parameters[7].Value = model.cNorm;
            parameters[8].Value = model.cUnit;
            parameters[9].Value = model.fQuantity;
            parameters[10].Value = model.fPiecePrice;
            parameters[11].Value = model.fTotalPrice;
            parameters[12].Value = model.iInventory;
            parameters[13].Value = model.bInventory;
            parameters[14].Value = model.cRemarks;
            parameters[15].Value = model.cRuName;
            // DataAction 0 is what separates this call from Update (1) and Delete (2), which call
            // the same procedure.
            parameters[16].Value = 0;
            parameters[17].Value = model.cManufacturers;
            // InputOutput lets the value the procedure leaves in @bOESID be read after the call;
            // the model's current bOESID is sent in as the input.
            parameters[0].Direction = ParameterDirection.InputOutput;

            int ReturnValue ;
            DbHelperSQL.RunProcedure("CK_P_UndoEnterSub", parameters,out ReturnValue);
            
            // The key returned by the procedure is written back into the model, so the caller's
            // object carries it after Add returns.
            model.bOESID = int.Parse(parameters[0].Value.ToString());

            return ReturnValue;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(Maticsoft.Model.CK.CK_T_UndoEnterSub model)
        {
            // Same parameter layout and index order as Add, except that DataAction is 1 and
            // @bOESID stays input-only, so this call leaves the model unchanged.
            SqlParameter[] parameters = {
					new SqlParameter("@bOESID", SqlDbType.BigInt,8),
					new SqlParameter("@cSubstationNo", SqlDbType.NVarChar,20),
					new SqlParameter("@bOEID", SqlDbType.BigInt,8),
					new SqlParameter("@cCode", SqlDbType.NVarChar,30),					
					new SqlParameter("@cBinNo", SqlDbType.NVarChar,30),
					new SqlParameter("@cType", SqlDbType.NVarChar,50),
					new SqlParameter("@cVariety", SqlDbType.NVarChar,255),
					new SqlParameter("@cNorm", SqlDbType.NVarChar,255),
					new SqlParameter("@cUnit", SqlDbType.NVarChar,30),
					new SqlParameter("@fQuantity", SqlDbType.Float,8),
					new SqlParameter("@fPiecePrice", SqlDbType.Float,8),
					new SqlParameter("@fTotalPrice", SqlDbType.Float,8),
                    new SqlParameter("@iInventory", SqlDbType.Int,4),
					new SqlParameter("@bInventory", SqlDbType.BigInt,8),
					new SqlParameter("@cRemarks", SqlDbType.NVarChar,255),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,30),
					new SqlParameter("@DataAction", SqlDbType.Int,  4),
					new SqlParameter("@cManufacturers", SqlDbType.NVarChar,255)
                                        };

            parameters[0].Value = model.bOESID;
            parameters[1].Value = model.cSubstationNo;
            parameters[2].Value = model.bOEID;
            parameters[3].Value = model.cCode;
            parameters[4].Value = model.cBinNo;
            parameters[5].Value = model.cType;
            parameters[6].Value = model.cVariety;
            parameters[7].Value = model.cNorm;
            parameters[8].Value = model.cUnit;
            parameters[9].Value = model.fQuantity;
            parameters[10].Value = model.fPiecePrice;
            parameters[11].Value = model.fTotalPrice;
            parameters[12].Value = model.iInventory;
            parameters[13].Value = model.bInventory;
            parameters[14].Value = model.cRemarks;
            parameters[15].Value = model.cRuName;
            parameters[16].Value = 1;
            parameters[17].Value = model.cManufacturers;

            int ReturnValue;
            DbHelperSQL.RunProcedure("CK_P_UndoEnterSub", parameters, out ReturnValue);

            return ReturnValue;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(Maticsoft.Model.CK.CK_T_UndoEnterSub model)
        {

            // A shorter list than Add and Update: the key, substation, user name, action 2, bOEID,
            // quantity and the two inventory fields; no code, bin, type or description values are
            // sent for this action.
            SqlParameter[] parameters = {
					new SqlParameter("@bOESID", SqlDbType.BigInt,8),
					new SqlParameter("@cSubstationNo", SqlDbType.NVarChar,50),
					new SqlParameter("@cRuName", SqlDbType.NVarChar,30),
					new SqlParameter("@DataAction", SqlDbType.Int,  4),
                    new SqlParameter("@bOEID", SqlDbType.BigInt,  8),
					new SqlParameter("@fQuantity", SqlDbType.Float,8),
                    new SqlParameter("@iInventory", SqlDbType.Int,4),
					new SqlParameter("@bInventory", SqlDbType.BigInt,8)
					};

            parameters[0].Value = model.bOESID;
            parameters[1].Value = model.cSubstationNo;
            parameters[2].Value = model.cRuName;
            parameters[3].Value = 2;
            parameters[4].Value = model.bOEID;
            parameters[5].Value = model.fQuantity;
            parameters[6].Value = model.iInventory;
            parameters[7].Value = model.bInventory;

            int ReturnValue;
            DbHelperSQL.RunProcedure("CK_P_UndoEnterSub", parameters, out ReturnValue);

            return ReturnValue;
        }
        /// <summary>
        /// 得到数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            // cDeleteSub is a constant text column, the same literal on every returned row,
            // returned alongside the stored columns.
            strSql.Append("SELECT bOESID,cCode,'删除' AS cDeleteSub,cBinNo,cType,cVariety,cNorm,cUnit,fQuantity,fPiecePrice,fTotalPrice,cManufacturers,cRemarks,iInventory,bInventory ");
            strSql.Append(" FROM CK_T_UndoEnterSub ");
            // Rows with iStoreMark 2 are always excluded, and so are rows where iStoreMark is
            // NULL, because the comparison is not true for NULL. A caller filter follows this
            // condition, so it must start with a space and AND, e.g. " AND bOEID = 5", and must
            // not be null.
            strSql.Append(" WHERE (iStoreMark <> 2)");
            if(strWhere.Trim()!="")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY bOESID");

            DataSet ds = new DataSet();
            try
            {
                SqlConnection conn = new SqlConnection(PubConstant.ConnectionString);
                SqlDataAdapter sda = new SqlDataAdapter(strSql.ToString(), conn);
                // The result table is named ds; a SqlException turns into a null return instead of
                // an empty DataSet.
                sda.Fill(ds, "ds");
            }
            catch (SqlException)
            {
               
                return null;
            }
            return ds;
        }

        public DataSet GetList(string strWhere, ref Maticsoft.Model.Public.PageInfo model)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar, 255),
					new SqlParameter("@fldName", SqlDbType.VarChar, 2000),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.BigInt),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar,1000),
                    new SqlParameter("@pkFld",  SqlDbType.VarChar,20),
					new SqlParameter("@OrderFlds", SqlDbType.VarChar, 100)
					};
            // This overload reads the view CK_V_WarehousingEntrySub_01, not CK_T_UndoEnterSub, and
            // does not apply the iStoreMark condition used by the other queries.
            parameters[0].Value = "CK_V_WarehousingEntrySub_01";
            // fQuantity here is the remaining quantity fQuantity-fQuantityOut-fQuantityPd, and
            // fTotalPrice is that remainder times fPiecePrice rounded to 2 places; e.g. fQuantity
            // 10, fQuantityOut 3, fQuantityPd 1 and fPiecePrice 2.5 give 6 and 15.00.
            parameters[1].Value = " bWESID,cCode,cArticles,cType,cVariety,cNorm,cBinNo,cUnit,(fQuantity-fQuantityOut-fQuantityPd) AS fQuantity,fPiecePrice,ROUND((fQuantity-fQuantityOut-fQuantityPd) * fPiecePrice,2) AS fTotalPrice,cManufacturers,cRemarks,iInventory,bInventory";
            parameters[2].Value = model.PageSize;
            parameters[3].Value = model.PageIndex;
            // @IsReCount goes in as 0 and, being InputOutput, comes back holding the value later
            // read into RecordCount.
            parameters[4].Value = 0;
            parameters[5].Value = 0;
            // The filter is handed to the procedure as a parameter value instead of being joined
            // into SQL here.
            parameters[6].Value = strWhere;
            // bWESID is named as the key column, and rows are ordered by article, type, variety,
            // norm and then code.
            parameters[7].Value = "bWESID";
            parameters[8].Value = "cArticles,cType,cVariety,cNorm,cCode";
            parameters[4].Direction = System.Data.ParameterDirection.InputOutput;
            DataSet dt = DbHelperSQL.RunProcedure("sp_publicPagination", parameters, "ds");

            // RecordCount is set first, so the model passed by reference to GetModel already
            // carries the count.
            model.RecordCount = Convert.ToInt32(parameters[4].Value.ToString());
            Maticsoft.DAL.Public.PageInfo pageInfo = new Maticsoft.DAL.Public.PageInfo();
            pageInfo.GetModel(ref model);

            return dt;
        }
        /// <summary>
        /// 得到供应商列表
        /// </summary>
        public DataSet GetListManufacturers(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // distinct returns each manufacturer name once, under the same iStoreMark condition
            // and caller-filter rule as GetList.
            strSql.Append("SELECT distinct cManufacturers");
            strSql.Append(" FROM CK_T_UndoEnterSub");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY cManufacturers");
            // Unlike GetList, this method catches no SqlException itself.
            return DbHelperSQL.Query(strSql.ToString());
        }


        #endregion  BasicMethod
    }
}

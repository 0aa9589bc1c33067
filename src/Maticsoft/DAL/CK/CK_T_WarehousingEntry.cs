/*
 * Reads and writes stock-in records through SQL Server, using the helpers in DbHelperSQL. Add,
 * Update and Delete all call the single stored procedure CK_P_WarehousingEntry and tell it which
 * action to take through @DataAction: 0 for Add, 1 for Update, 2 for Delete. The paged list
 * methods all follow one pattern: they pass a view name, a column list, a key field and an order
 * list to sp_publicPagination, read the total row count back from @IsReCount, and hand the
 * PageInfo model to the PageInfo data access class. Save writes the check columns from a DataSet
 * back with a SqlDataAdapter, and the remaining queries build SELECT text by hand. No state is
 * kept between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
namespace Maticsoft.DAL.CK
{
	/// <summary>
	/// 数据访问类:CK_T_WarehousingEntry
	/// </summary>
	public class CK_T_WarehousingEntry
	{
		public CK_T_WarehousingEntry()
		{}
        #region  BasicMethod

        #region  ExtensionMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Maticsoft.Model.CK.CK_T_WarehousingEntry model)
        {
            // Filled through the out argument of DbHelperSQL.RunProcedure and returned unchanged
            // to the caller.
            int result;
            // Twenty-two parameters. The index used in each assignment below must match its
            // position here: 0 is @bWEID, 9 is @cNo and 21 is @DataAction.
            SqlParameter[] parameters = {
					new SqlParameter("@bWEID",SqlDbType.BigInt,8),
                    new SqlParameter("@cSubstationNo",SqlDbType.NVarChar,20),
					new SqlParameter("@iKeeperCheck",SqlDbType.Int,4),
					new SqlParameter("@cKeeperCheck",SqlDbType.NVarChar,30),
					new SqlParameter("@dKeeperCheck",SqlDbType.DateTime),
					new SqlParameter("@iFinanceCheck",SqlDbType.Int,4),
					new SqlParameter("@cFinanceCheck",SqlDbType.NVarChar,30),
					new SqlParameter("@dFinanceCheck",SqlDbType.DateTime),
					new SqlParameter("@dDate",SqlDbType.DateTime),
					new SqlParameter("@cNo",SqlDbType.NVarChar,30),
					new SqlParameter("@cClientNo",SqlDbType.NVarChar,20),
					new SqlParameter("@cPactionNo",SqlDbType.NVarChar,30),
					new SqlParameter("@cInvoiceNo",SqlDbType.NVarChar,50),
					new SqlParameter("@cArticles",SqlDbType.NVarChar,30),
					new SqlParameter("@cPayType",SqlDbType.NVarChar,30),
					new SqlParameter("@cRemarks",SqlDbType.NVarChar,255),
					new SqlParameter("@fTotal",SqlDbType.Float,8),
					new SqlParameter("@cChecker",SqlDbType.NVarChar,30),
					new SqlParameter("@cBuyer",SqlDbType.NVarChar,30),
					new SqlParameter("@cKeeper",SqlDbType.NVarChar,30),
					new SqlParameter("@cRuName",SqlDbType.NVarChar,30),
                    new SqlParameter("@DataAction",SqlDbType.Int,4)};
            parameters[0].Value = model.bWEID;
            parameters[1].Value = model.cSubstationNo;
            parameters[2].Value = model.iKeeperCheck;
            parameters[3].Value = model.cKeeperCheck;
            // Both check dates are always sent as DBNull, so the model's date values for those two
            // fields never reach the procedure from Add.
            parameters[4].Value = DBNull.Value;
            parameters[5].Value = model.iFinanceCheck;
            parameters[6].Value = model.cFinanceCheck ;
            parameters[7].Value = DBNull.Value;
            parameters[8].Value = model.dDate;
            parameters[9].Value = model.cNo;
            parameters[10].Value = model.cClientNo;
            parameters[11].Value = model.cPactionNo;
            parameters[12].Value = model.cInvoiceNo;
            parameters[13].Value = model.cArticles;
            parameters[14].Value = model.cPayType;
            parameters[15].Value = model.cRemarks;
            parameters[16].Value = model.fTotal;
            parameters[17].Value = model.cChecker;
            parameters[18].Value = model.cBuyer;
            parameters[19].Value = model.cKeeper;
            parameters[20].Value = model.cRuName;
            // 0 selects the add action in the shared procedure; Update passes 1 and Delete passes
            // 2.
            parameters[21].Value = 0;
            // These two parameters must be InputOutput before RunProcedure runs, so that the
            // values the procedure assigns are readable from Value afterwards.
            parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[9].Direction = ParameterDirection.InputOutput;
            DbHelperSQL.RunProcedure("CK_P_WarehousingEntry", parameters, out result);
            // Copies the key the procedure returned back into the model. The value goes through
            // its string form, so a DBNull result (empty string) would make int.Parse throw.
            model.bWEID = int.Parse(parameters[0].Value.ToString());
            // The caller's model ends up holding whatever number the procedure returned in @cNo,
            // replacing the number that was sent in.
            model.cNo = parameters[9].Value.ToString();
            return result;
        }
        public int Update(Maticsoft.Model.CK.CK_T_WarehousingEntry model)
        {
            int result;
            SqlParameter[] parameters = {
					new SqlParameter("@bWEID",SqlDbType.BigInt,8),
                    new SqlParameter("@cSubstationNo",SqlDbType.NVarChar,20),
					new SqlParameter("@iKeeperCheck",SqlDbType.Int,4),
					new SqlParameter("@cKeeperCheck",SqlDbType.NVarChar,30),
					new SqlParameter("@dKeeperCheck",SqlDbType.DateTime),
					new SqlParameter("@iFinanceCheck",SqlDbType.Int,4),
					new SqlParameter("@cFinanceCheck",SqlDbType.NVarChar,30),
					new SqlParameter("@dFinanceCheck",SqlDbType.DateTime),
					new SqlParameter("@dDate",SqlDbType.DateTime),
					new SqlParameter("@cNo",SqlDbType.NVarChar,30),
					new SqlParameter("@cClientNo",SqlDbType.NVarChar,20),
					new SqlParameter("@cPactionNo",SqlDbType.NVarChar,30),
					new SqlParameter("@cInvoiceNo",SqlDbType.NVarChar,50),
					new SqlParameter("@cArticles",SqlDbType.NVarChar,30),
					new SqlParameter("@cPayType",SqlDbType.NVarChar,30),
					new SqlParameter("@cRemarks",SqlDbType.NVarChar,255),
					new SqlParameter("@fTotal",SqlDbType.Float,8),
					new SqlParameter("@cChecker",SqlDbType.NVarChar,30),
					new SqlParameter("@cBuyer",SqlDbType.NVarChar,30),
					new SqlParameter("@cKeeper",SqlDbType.NVarChar,30),
					new SqlParameter("@cRuName",SqlDbType.NVarChar,30),
                    new SqlParameter("@DataAction",SqlDbType.Int,4)};
            parameters[0].Value = model.bWEID;
            parameters[1].Value = model.cSubstationNo;
            parameters[2].Value = model.iKeeperCheck;
            parameters[3].Value = model.cKeeperCheck;
            // As in Add, both check dates go out as DBNull regardless of the model.
            parameters[4].Value = DBNull.Value;
            parameters[5].Value = model.iFinanceCheck;
            parameters[6].Value = model.cFinanceCheck;
            parameters[7].Value = DBNull.Value;
            parameters[8].Value = model.dDate;
            parameters[9].Value = model.cNo;
            parameters[10].Value = model.cClientNo;
            parameters[11].Value = model.cPactionNo;
            parameters[12].Value = model.cInvoiceNo;
            parameters[13].Value = model.cArticles;
            parameters[14].Value = model.cPayType;
            parameters[15].Value = model.cRemarks;
            parameters[16].Value = model.fTotal;
            parameters[17].Value = model.cChecker;
            parameters[18].Value = model.cBuyer;
            parameters[19].Value = model.cKeeper;
            parameters[20].Value = model.cRuName;
            parameters[21].Value = 1;
            DbHelperSQL.RunProcedure("CK_P_WarehousingEntry", parameters, out result);
            return result;
        }
        public int Delete(Maticsoft.Model.CK.CK_T_WarehousingEntry model)
        {
            int result;
            SqlParameter[] parameters = {
					new SqlParameter("@bWEID",SqlDbType.BigInt,8),
                    new SqlParameter("@cSubstationNo",SqlDbType.NVarChar,20),
					new SqlParameter("@cNo",SqlDbType.NVarChar,30),
					new SqlParameter("@cRuName",SqlDbType.NVarChar,30),
					new SqlParameter("@DataAction",SqlDbType.Int,4)};
            parameters[0].Value = model.bWEID;
            parameters[1].Value = model.cSubstationNo;
            parameters[2].Value = model.cNo;
            parameters[3].Value = model.cRuName;
            parameters[4].Value = 2;
            DbHelperSQL.RunProcedure("CK_P_WarehousingEntry", parameters, out result);
            return result;
        }

        /// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(string strWhere,ref Maticsoft.Model.Public.PageInfo model)
		{
            // Key column that sp_publicPagination uses to page through the view.
            const string pkFld = "bWEID";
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
                    new SqlParameter("@OrderFlds",SqlDbType.VarChar,100), };
            parameters[0].Value = "CK_V_WarehousingEntry_01";
            // Besides the real columns, the list adds a constant text column named cDelete with
            // the same literal on every row.
            parameters[1].Value = @" bWEID,cNo,'删除' AS cDelete,iKeeperCheck,cKeeperCheck,dKeeperCheck,iFinanceCheck,cFinanceCheck,dFinanceCheck,dDate,cClientNo,cClientName,cPactionNo,cInvoiceNo,cArticles,cPayType,cRemarks,fTotal,cChecker,cBuyer,cKeeper,cSubstationNo,cRuName";
            parameters[2].Value = model.PageSize;
            parameters[3].Value = model.PageIndex;
            // Goes in as 0 and comes back holding the record count, because the direction is set
            // to InputOutput below.
            parameters[4].Value = 0;
            parameters[5].Value = 0;
            // The filter text is passed to the procedure unchanged, as a VarChar of at most 1000
            // characters.
            parameters[6].Value = strWhere;
            parameters[7].Value = pkFld;
            // Rows are ordered by the two keeper check fields, then by cNo descending.
            parameters[8].Value = "iKeeperCheck,cKeeperCheck,cNo desc";

            // Must be set before the call, or the count written by the procedure would not come
            // back into parameters[4].Value.
            parameters[4].Direction = ParameterDirection.InputOutput;
            ds = DbHelperSQL.RunProcedure("sp_publicPagination", parameters, "ds");
            // The count is read as text and converted, so it has to fit in an Int32.
            model.RecordCount = Convert.ToInt32(parameters[4].Value.ToString());
            Maticsoft.DAL.Public.PageInfo dal = new Maticsoft.DAL.Public.PageInfo();
            // Passed by ref, so any paging fields that GetModel derives from the new RecordCount
            // reach the caller.
            dal.GetModel(ref model);
            return ds;
        }

        /// <summary>
        /// Writes the keeper and finance check fields for every changed row of the table named "ds"
        /// in the DataSet. Returns the number of rows the adapter updated, or 0 when SQL Server
        /// raises an error.
        /// </summary>
        public int Save(DataSet ds)
        {
            int result;
            SqlDataAdapter da = new SqlDataAdapter();
            SqlParameter mySqlParameter = new SqlParameter();

            SqlConnection objConnection = new SqlConnection(PubConstant.ConnectionString);//创建连接
            // Used as the adapter's InsertCommand. Rows in Added state therefore run this UPDATE
            // against an existing row matched by bWEID and cSubstationNo rather than creating a
            // new row.
            string sqlInsertCommand = "UPDATE CK_T_WarehousingEntry SET " +
            "[iKeeperCheck] = @iKeeperCheck," +
            "[cKeeperCheck] = @cKeeperCheck," +
            "[dKeeperCheck] = @dKeeperCheck," +
            "[iFinanceCheck] = @iFinanceCheck," +
            "[cFinanceCheck] = @cFinanceCheck," +
            "[dFinanceCheck] = @dFinanceCheck," +
            "[iStoreMark] = @iStoreMark," +
            "[iReadMark] = @iReadMark " +
            "WHERE bWEID=@bWEID and cSubstationNo=@cSubstationNo";
            da.InsertCommand = new SqlCommand(sqlInsertCommand, objConnection);//创建添加命令
            mySqlParameter = da.InsertCommand.Parameters.Add("@bWEID", SqlDbType.BigInt, 8);
            mySqlParameter.SourceColumn = "bWEID";
            // Current means each row's edited values are sent, including the key columns in the
            // WHERE clause.
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            mySqlParameter = da.InsertCommand.Parameters.Add("@cSubstationNo", SqlDbType.NVarChar, 20);
            mySqlParameter.SourceColumn = "cSubstationNo";
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            mySqlParameter = da.InsertCommand.Parameters.Add("@iKeeperCheck", SqlDbType.Int, 4);
            mySqlParameter.SourceColumn = "iKeeperCheck";
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            mySqlParameter = da.InsertCommand.Parameters.Add("@cKeeperCheck", SqlDbType.NVarChar, 50);
            mySqlParameter.SourceColumn = "cKeeperCheck";
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            mySqlParameter = da.InsertCommand.Parameters.Add("@dKeeperCheck", SqlDbType.DateTime);
            mySqlParameter.SourceColumn = "dKeeperCheck";
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            mySqlParameter = da.InsertCommand.Parameters.Add("@iFinanceCheck", SqlDbType.Int, 4);
            mySqlParameter.SourceColumn = "iFinanceCheck";
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            mySqlParameter = da.InsertCommand.Parameters.Add("@cFinanceCheck", SqlDbType.NVarChar, 50);
            mySqlParameter.SourceColumn = "cFinanceCheck";
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            mySqlParameter = da.InsertCommand.Parameters.Add("@dFinanceCheck", SqlDbType.DateTime);
            mySqlParameter.SourceColumn = "dFinanceCheck";
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            mySqlParameter = da.InsertCommand.Parameters.Add("@iStoreMark", SqlDbType.Int, 4);
            // This parameter has no SourceColumn, so the fixed value "0" is sent for every row.
            // SQL Server converts it to the Int type. iReadMark below works the same way.
            mySqlParameter.Value = "0";
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            mySqlParameter = da.InsertCommand.Parameters.Add("@iReadMark", SqlDbType.Int, 4);
            mySqlParameter.Value = "0";
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            // The same statement and parameter set as the insert command, used for rows in
            // Modified state. Unchanged rows are skipped by the adapter.
            string sqlUppdateCommand =  "UPDATE CK_T_WarehousingEntry SET " +
            "[iKeeperCheck] = @iKeeperCheck," +
            "[cKeeperCheck] = @cKeeperCheck," +
            "[dKeeperCheck] = @dKeeperCheck," +
            "[iFinanceCheck] = @iFinanceCheck," +
            "[cFinanceCheck] = @cFinanceCheck," +
            "[dFinanceCheck] = @dFinanceCheck," +
            "[iStoreMark] = @iStoreMark," +
            "[iReadMark] = @iReadMark " +
            "WHERE bWEID=@bWEID and cSubstationNo=@cSubstationNo";
            da.UpdateCommand = new SqlCommand(sqlUppdateCommand, objConnection);//创建修改命令
            mySqlParameter = da.UpdateCommand.Parameters.Add("@bWEID", SqlDbType.BigInt, 8);
            mySqlParameter.SourceColumn = "bWEID";
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            mySqlParameter = da.UpdateCommand.Parameters.Add("@cSubstationNo", SqlDbType.NVarChar, 20);
            mySqlParameter.SourceColumn = "cSubstationNo";
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            mySqlParameter = da.UpdateCommand.Parameters.Add("@iKeeperCheck", SqlDbType.Int, 4);
            mySqlParameter.SourceColumn = "iKeeperCheck";
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            mySqlParameter = da.UpdateCommand.Parameters.Add("@cKeeperCheck", SqlDbType.NVarChar, 50);
            mySqlParameter.SourceColumn = "cKeeperCheck";
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            mySqlParameter = da.UpdateCommand.Parameters.Add("@dKeeperCheck", SqlDbType.DateTime);
            mySqlParameter.SourceColumn = "dKeeperCheck";
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            mySqlParameter = da.UpdateCommand.Parameters.Add("@iFinanceCheck", SqlDbType.Int, 4);
            mySqlParameter.SourceColumn = "iFinanceCheck";
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            mySqlParameter = da.UpdateCommand.Parameters.Add("@cFinanceCheck", SqlDbType.NVarChar, 50);
            mySqlParameter.SourceColumn = "cFinanceCheck";
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            mySqlParameter = da.UpdateCommand.Parameters.Add("@dFinanceCheck", SqlDbType.DateTime);
            mySqlParameter.SourceColumn = "dFinanceCheck";
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            mySqlParameter = da.UpdateCommand.Parameters.Add("@iStoreMark", SqlDbType.Int, 4);
            mySqlParameter.Value = "0";
            mySqlParameter.SourceVersion = DataRowVersion.Current;
            mySqlParameter = da.UpdateCommand.Parameters.Add("@iReadMark", SqlDbType.Int, 4);
            mySqlParameter.Value = "0";
            mySqlParameter.SourceVersion = DataRowVersion.Current;

            try
            {
                // Processes only the DataTable named "ds". No DeleteCommand is set, so
                // DbDataAdapter.Update throws InvalidOperationException if that table holds
                // deleted rows, and the catch below does not handle that exception.
                result = da.Update(ds, "ds");
                return result;
            }
            catch (SqlException)
            {
                // A SqlException is absorbed and reported as 0, which looks the same to the caller
                // as a call that updated no rows.
                return 0;
            }
            finally
            {
                // The adapter opens the connection itself when needed. This block closes it on
                // every path, including the handled error.
                objConnection.Close();
            }
        }

        /// <summary>
        /// 获得客户名
        /// </summary>
        public DataSet GetListClientName(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT distinct iVIID, cClientNo, cClientName");
            strSql.Append(" FROM CK_T_VendorInfo");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            // strWhere is appended directly after the fixed condition, so it must start with a
            // connective, for example " AND cClientNo = 'A01'". A null value throws at Trim, while
            // an empty or blank value adds nothing.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" ORDER BY cClientName");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得仓库名
        /// </summary>
        public DataSet GetListCountersName(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT cCountersName FROM CK_T_Counters order by cCountersName");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得单位名
        /// </summary>
        public DataSet GetListUnitsName(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT cCountersName FROM CK_T_Units order by cCountersName");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListStockDemand(string strWhere, ref Maticsoft.Model.Public.PageInfo model)
        {
            const string pkFld = "bWESID";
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
                    new SqlParameter("@OrderFlds",SqlDbType.VarChar,100), };
            parameters[0].Value = "CK_V_WarehousingEntrySub_02";
            // fPiecePrice appears twice. The second copy is named fPiecePrice_, so the result has
            // both columns with equal values.
            parameters[1].Value = @" bWESID,cVariety,cNorm,cManufacturers,cUnit,fPiecePrice,dDate,fQuantity,fQuantityOut,fQuantytyPd,fPiecePrice as fPiecePrice_,fTotalPrice,cClientName,cCode";
            parameters[2].Value = model.PageSize;
            parameters[3].Value = model.PageIndex;
            parameters[4].Value = 0;
            parameters[5].Value = 0;
            parameters[6].Value = strWhere;
            parameters[7].Value = pkFld;
            // Rows are sorted by variety, then norm, then manufacturer.
            parameters[8].Value = "cVariety,cNorm,cManufacturers";

            parameters[4].Direction = ParameterDirection.InputOutput;
            ds = DbHelperSQL.RunProcedure("sp_publicPagination", parameters, "ds");
            model.RecordCount = Convert.ToInt32(parameters[4].Value.ToString());
            Maticsoft.DAL.Public.PageInfo dal = new Maticsoft.DAL.Public.PageInfo();
            dal.GetModel(ref model);
            return ds;
        }

        /// <summary>
		/// 入库需求
		/// </summary>
		public DataSet GetListEntryDemand(string strWhere, ref Maticsoft.Model.Public.PageInfo model)
        {
            const string pkFld = "bWESID";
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
                    new SqlParameter("@OrderFlds",SqlDbType.VarChar,100), };
            parameters[0].Value = "CK_V_WarehousingEntrySub_02";
            parameters[1].Value = @" bWESID,cBinNo,cType,cVariety,cNorm,cUnit,fQuantity,fPiecePrice,fTotalPrice,cArticles,cPayType,cClientName,cManufacturers,cNo,dDate,iKeeperCheck,iFinanceCheck,cKeeperCheck,cFinanceCheck";
            parameters[2].Value = model.PageSize;
            parameters[3].Value = model.PageIndex;
            parameters[4].Value = 0;
            parameters[5].Value = 0;
            parameters[6].Value = strWhere;
            parameters[7].Value = pkFld;
            // Newest document numbers come first (cNo descending), and lines within a document
            // follow bWESID.
            parameters[8].Value = "cNo DESC,bWESID";

            parameters[4].Direction = ParameterDirection.InputOutput;
            ds = DbHelperSQL.RunProcedure("sp_publicPagination", parameters, "ds");
            model.RecordCount = Convert.ToInt32(parameters[4].Value.ToString());
            Maticsoft.DAL.Public.PageInfo dal = new Maticsoft.DAL.Public.PageInfo();
            dal.GetModel(ref model);
            return ds;
        }

        /// <summary>
		/// 库存一览
		/// </summary>
		public DataSet GetListStandingCrop(string strWhere, ref Maticsoft.Model.Public.PageInfo model)
        {
            const string pkFld = "bWESID";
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
                    new SqlParameter("@OrderFlds",SqlDbType.VarChar,100), };
            parameters[0].Value = "CK_V_WarehousingEntrySub_02";
            parameters[1].Value = @" bWESID,cArticles,cType,cBinNo,cVariety,cNorm,cManufacturers,cUnit,fPiecePrice,dDate,fQuantity,fQuantityOut,fQuantytyPd,fTotalPrice,cCode,cClientName";
            parameters[2].Value = model.PageSize;
            parameters[3].Value = model.PageIndex;
            parameters[4].Value = 0;
            parameters[5].Value = 0;
            parameters[6].Value = strWhere;
            parameters[7].Value = pkFld;
            parameters[8].Value = "cCode";

            parameters[4].Direction = ParameterDirection.InputOutput;
            ds = DbHelperSQL.RunProcedure("sp_publicPagination", parameters, "ds");
            model.RecordCount = Convert.ToInt32(parameters[4].Value.ToString());
            Maticsoft.DAL.Public.PageInfo dal = new Maticsoft.DAL.Public.PageInfo();
            dal.GetModel(ref model);
            return ds;
        }

        /// <summary>
        /// 供应商汇总
        /// </summary>
        public DataSet GetListVendorGather(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Rounds each group's sum to two places. For example, 3.333 plus 1.111 gives 4.444,
            // which is returned as 4.44.
            strSql.Append("SELECT cArticles,cPayType,cClientName,round(sum(fTotal),2) as fTotal");
            strSql.Append(" FROM CK_V_WarehousingEntry_02");
            strSql.Append(" WHERE (iStoreMark <> 2)");
            // Same rule as in GetListClientName: the fragment must begin with AND or OR, and null
            // throws at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // iArticlesOrder and iPayTypeOrder appear in the GROUP BY because the ORDER BY uses
            // them. Rows that agree on the three shown columns but differ in these values
            // therefore come out as separate groups.
            strSql.Append(" GROUP BY cArticles,cPayType,cClientName,iArticlesOrder,iPayTypeOrder");
            strSql.Append(" ORDER BY iArticlesOrder,iPayTypeOrder");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 库存查询
        /// </summary>
        public DataSet GetListPoliceInquiries(string strWhere, ref Maticsoft.Model.Public.PageInfo model)
        {
            const string pkFld = "iNormID";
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
                    new SqlParameter("@OrderFlds",SqlDbType.VarChar,100), };
            parameters[0].Value = "CK_V_VarietyNorm04";
            parameters[1].Value = @" iNormID,cArticles,cCode,cType,cVariety,cNorm,fAlarmNumber,fQuantytyPd";
            parameters[2].Value = model.PageSize;
            parameters[3].Value = model.PageIndex;
            parameters[4].Value = 0;
            parameters[5].Value = 0;
            parameters[6].Value = strWhere;
            parameters[7].Value = pkFld;
            // Ordered by cCode, so norms sharing a code prefix sit next to each other.
            parameters[8].Value = "cCode";

            parameters[4].Direction = ParameterDirection.InputOutput;
            ds = DbHelperSQL.RunProcedure("sp_publicPagination", parameters, "ds");
            model.RecordCount = Convert.ToInt32(parameters[4].Value.ToString());
            Maticsoft.DAL.Public.PageInfo dal = new Maticsoft.DAL.Public.PageInfo();
            dal.GetModel(ref model);
            return ds;
        }

        /// <summary>
        /// 库存报警统计
        /// </summary>
        public DataSet GetListPoliceInquiriesJK()
        {
            StringBuilder strSql = new StringBuilder();
            // For example, codes "ABC001" and "ABC002" of the same cType, both below their alarm
            // numbers, produce one row with cCode "ABC" and iCount 2.
            strSql.Append("SELECT LEFT(cCode, 3) AS cCode, cType, COUNT(*) AS iCount");
            strSql.Append(" FROM CK_V_VarietyNorm04");
            // The comparison is strict, so a quantity exactly equal to the alarm number is not
            // counted. A NULL on either side also drops the row.
            strSql.Append(" WHERE (iStoreMark <> 2) AND (fAlarmNumber > fQuantytyPd)");
            strSql.Append(" GROUP BY LEFT(cCode, 3), cType");
            // Sorts only by the three-character prefix. Rows that share a prefix but have
            // different cType values come back in no fixed order among themselves.
            strSql.Append(" ORDER BY LEFT(cCode, 3)");
            return DbHelperSQL.Query(strSql.ToString());
        }
        #endregion  ExtensionMethod
        #endregion  BasicMethod
    }
}

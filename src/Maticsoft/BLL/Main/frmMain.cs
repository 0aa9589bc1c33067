namespace Maticsoft.BLL.Main
{
	/// <summary>
	/// 界面权限
	/// </summary>
	public class frmMain
	{
		private readonly Maticsoft.DAL.Main.frmMain dal=new Maticsoft.DAL.Main.frmMain();
		public frmMain()
		{}
		/// <summary>
		/// 得到操作员（帐套ID）在界面 cFrmName 上的权限
		/// </summary>
		public Maticsoft.Model.Main.frmMain GetModel(int iArchivesInfoID, string cFrmName)
		{
			return dal.GetModel(iArchivesInfoID, cFrmName);
		}
	}
}

// frmOutDemand.cs 和 frmUndoEnter.cs 引用了这个命名空间，但没有用到其中的成员。
// 空的命名空间声明不会带到引用它的程序集里（Maticsoft 库中的声明在这里看不到），所以在界面程序集里再声明一次。
namespace Maticsoft.BLL.Public { }

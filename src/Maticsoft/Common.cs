// 以下命名空间只被引用，没有成员
namespace Maticsoft.Common { }
namespace Maticsoft.BLL.Public { }
namespace Common { }

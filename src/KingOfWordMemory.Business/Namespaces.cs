// 业务层各文件引用的命名空间：其中的类型本程序的代码一个也没有用到（持有它们的部分不在代码中），
// 这里只声明命名空间本身，使这些 using 成立。
namespace KingOfWordMemory.Common.Log { }
namespace KingOfWordMemory.Res { }
namespace KingOfWordMemory.Domain.Plan { }
namespace KingOfWordMemory.Domain.LocalBook.LocalBookEngine { }

// 003 CalenderDayInfoContainer.cs 引用的命名空间：其中的类型它一个也没有用到，这里只声明命名空间本身。
namespace KingOfWordMemory.Domain.UserHistoryM.Entity { }

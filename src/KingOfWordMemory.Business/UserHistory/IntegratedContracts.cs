// 整合用户历史的契约与实体命名空间：IntegratedUserHistoryBizContext.cs 引用它们，其中的类型尚未用到。
// The namespaces that IntegratedUserHistoryBizContext.cs imports; none of their types is used yet.
namespace KingOfWordMemory.Domain.Foundation.Contracts
{
}

namespace KingOfWordMemory.Domain.Plan.Contracts
{
}

namespace KingOfWordMemory.Domain.UserHistoryM.Contracts
{
}

namespace KingOfWordMemory.Domain.UserHistoryM.Entity
{
}

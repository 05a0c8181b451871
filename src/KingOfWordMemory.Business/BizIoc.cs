using KingOfWordMemory.Domain.Application;
using System;
using KingOfWordMemory.Business.Application;

namespace KingOfWordMemory.Business
{
    public static class BizIoc
    {
        public static T GetInstance<T>()
        {
            Type type = typeof(T);
            T biz = (T)Activator.CreateInstance(type);
            return biz;
        }
    }
}

/*
 * Creates a new T on each call through its public parameterless constructor, via Activator.
 */
using KingOfWordMemory.Domain.Application;
using System;
using KingOfWordMemory.Business.Application;

namespace KingOfWordMemory.Business
{
    public static class BizIoc
    {
        public static T GetInstance<T>()
        {
            return (T)Activator.CreateInstance(typeof(T));
        }
    }
}

using System.Runtime.CompilerServices;

// 测试调用没有调用方可及的内部成员（如 BookBiz.UpdateBookDb）
[assembly: InternalsVisibleTo("KingOfWordMemory.Tests")]
[assembly: InternalsVisibleTo("KingOfWordMemory.Example")]

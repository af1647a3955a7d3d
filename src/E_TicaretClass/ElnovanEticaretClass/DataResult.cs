/*
 * Adds a typed data payload to Result; data stays default(T), which is null for reference types,
 * until set.
 */
namespace Csharp_Elnovan_Muhasebe.E_TicaretClass.ElnovanEticaretClass
{
    public class DataResult<T> : Result
    {
        public T data { get; set; }
    }
}

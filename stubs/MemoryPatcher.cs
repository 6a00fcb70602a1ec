// Stand-in for ProcessMemory.MemoryPatcher, compiled into CreditCardApp. BankFormDetail takes every
// string it shows or runs from DecodeResource, and the code hides them. Nothing decodes them and no
// plain text stands in their place: every id gives an empty string, so
// BankFormDetail opens blank and cannot save.
namespace ProcessMemory
{
    internal static class MemoryPatcher
    {
        public static string DecodeResource(int id)
        {
            return "";
        }
    }
}

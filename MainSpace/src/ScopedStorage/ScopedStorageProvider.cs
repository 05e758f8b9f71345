/*
 * Holds one settable static IScopedStorage that any code can read or replace.
 */
namespace MainSpace.ScopedStorage
{
    public sealed class ScopedStorageProvider
    {
        public static IScopedStorage Current { get; set; }
    }
}

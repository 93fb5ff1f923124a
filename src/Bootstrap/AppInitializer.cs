/*
 * Holds a static Initialize entry point that does nothing and is kept from being inlined.
 */
namespace Bootstrap
{
    internal class AppInitializer
    {
        private static bool isInitialized = false;
    
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
static internal void Initialize()
{
}

    }
}

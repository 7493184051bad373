/* Stand-in of Unity's patched mono runtime: the three functions DllCheck asks through [DllImport("mono")] whether an
   updated assembly was loaded at start. This runtime loads none: no updatable assembly, no load error. Built as
   libmono by Mono.csproj with the machine's C compiler. */
int mono_hasUpdatableAssembly(void)
{
    return 0;
}

/* A C# bool is marshalled as a 4-byte int. */
int mono_loadUpdatableAssembly_hasError(void)
{
    return 0;
}

int mono_loadUpdatableAssembly_errorCode(void)
{
    return 0;
}

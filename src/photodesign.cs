using MultiLanguage;

/// <summary>
/// What the tool windows share, run from their static constructors before the first of them is
/// built: reads the language entries through MyLang, once per process.
/// </summary>
public static class photodesign
{
    private static bool started;

    public static void Startup()
    {
        if (started) return;
        started = true;
        MyLang.ReadDefaultLanguage();
    }
}

using System.IO;
using Host;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts a fresh world, with PlayerPrefs in a file of its own unless it shares one on purpose.
public static class Fresh
{
    public static string PrefsFile()
    {
        string path = Path.Combine(Path.GetTempPath(), "prefs-" + Path.GetRandomFileName());
        return path;
    }

    public static Scene Scene() => new Scene(PrefsFile());
}

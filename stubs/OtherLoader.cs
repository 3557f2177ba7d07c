// Stand-in for OtherLoader, the asset bundle loader: it queues each named bundle's path.
using System.IO;
namespace OtherLoader
{
    public class OtherLoader
    {
        public static System.Collections.Generic.List<string> Queued = new();
        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast)
        {
            foreach (var name in $"{loadFirst},{loadAny},{loadLast}".Split(',', System.StringSplitOptions.RemoveEmptyEntries))
                Queued.Add(File.Exists(Path.Combine(folderPath, name)) ? Path.Combine(folderPath, name) : throw new FileNotFoundException(name));
        }
    }
}

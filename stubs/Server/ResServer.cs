// Stand-in for the game's resource server: answers its version with the total size of its
// files, then a file name a line, and serves each file from its folder.
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text;

public class ResServer : HttpServer
{
    readonly string folder;
    readonly string version;

    public ResServer(int port, string folder, string version) : base(port)
    {
        this.folder = folder;
        this.version = version;
    }

    protected override byte[] Answer(string path, NameValueCollection form)
    {
        FileInfo[] files = new DirectoryInfo(folder).GetFiles();
        if (path == "version")
        {
            return Encoding.UTF8.GetBytes(version + "," + files.Sum(f => f.Length) + "\n" + string.Join("\n", files.Select(f => f.Name)));
        }
        FileInfo file = files.FirstOrDefault(f => "files/" + f.Name == path);
        return file == null ? null : File.ReadAllBytes(file.FullName);
    }
}

/*
 * Helpers for "/"-separated file paths, where "/" alone is the root: they join a folder and a
 * name, get a path's parent folder, and get its last segment.
 */
namespace Weltenex.Saas.TenantOssFiles;

public static class TenantFileHelp
{
    public const string PathSplit = "/";
    public const string Tenant = "Tenant";
    public const string Host = "Host";
    public const string Other = "Other";

    public static string FullPath(string path, string name)
    {
        // The root already ends with the separator: ("/", "a.txt") gives "/a.txt", while ("/docs",
        // "a.txt") gives "/docs/a.txt".
        if (path == PathSplit)
            return path + name;
        return path + PathSplit + name;
    }

    public static string ParPath(string fullPath)
    {
        int endIndex = fullPath.LastIndexOf(PathSplit);
        // A separator only at index 0 marks a top-level entry: "/a.txt" has parent "/", while
        // "/docs/a.txt" gives "/docs".
        if (endIndex == 0)
            return PathSplit;
        if (endIndex < 0)
            throw new Exception(fullPath + "文件路径异常");
        return fullPath[..endIndex];
    }

    public static string PathDirName(string path)
    {
        if (path == PathSplit)
            return "";
        string? name = path.Split(PathSplit).LastOrDefault();
        if (name == null)
            throw new Exception(path + "文件路径异常");
        return name;
    }
}

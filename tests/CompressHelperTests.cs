/*
 * Exercises CompressHelper from Lua. Each test gets its own temp directory holding two files, one
 * of them in data/ under a non-ASCII name. The constructor zips both into files.zip at level 9,
 * with entry paths taken relative to root. The tests then unpack that archive from a file path,
 * from a Lua byte string and from a MemoryStream, and check that bad arguments become Lua errors
 * that pcall can catch. Dispose closes the Lua state and deletes the whole directory.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using LuaInterface;
using Xunit;

public class CompressHelperTests : IDisposable
{
    /// <summary>
    /// A fresh GUID directory per test instance keeps tests from seeing each other's archives or
    /// output.
    /// </summary>
    readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    readonly LuaState lua = Lua.NewState();

    public CompressHelperTests()
    {
        Directory.CreateDirectory(Path.Combine(root, "data"));
        File.WriteAllText(Path.Combine(root, "readme.txt"), "the readme");
        File.WriteAllText(Path.Combine(root, "data", "名字.txt"), "level one");
        // root becomes a Lua global so the scripts can build paths; zip is left global for the
        // tests that follow.
        lua["root"] = root;
        lua.DoString(@"
            zip = root .. '/files.zip'
            LuaFramework.CompressHelper.Compress(zip, {root .. '/readme.txt', root .. '/data/名字.txt'}, root, 9)");
    }

    public void Dispose()
    {
        lua.Dispose();
        Directory.Delete(root, true);
    }

    void AssertUnpacked(string dir)
    {
        Assert.Equal("the readme", File.ReadAllText(Path.Combine(root, dir, "readme.txt")));
        Assert.Equal("level one", File.ReadAllText(Path.Combine(root, dir, "data", "名字.txt")));
    }

    [Fact]
    public void LuaZipsFilesUnderTheirRelativePathsAndUnpacksThem()
    {
        using (ZipArchive archive = ZipFile.OpenRead(Path.Combine(root, "files.zip")))
        {
            // Entry names are relative to root, use forward slashes and keep the non-ASCII name.
            // They are sorted so the comparison does not depend on archive order.
            Assert.Equal(new[] { "data/名字.txt", "readme.txt" }, archive.Entries.Select(e => e.FullName).OrderBy(n => n));
        }
        lua.DoString("LuaFramework.CompressHelper.DeCompressFromFile(root .. '/out', zip)");
        AssertUnpacked("out");
    }

    [Fact]
    public void UnpacksFromBytesAndStreamsReplacingFiles()
    {
        Directory.CreateDirectory(Path.Combine(root, "bytes"));
        // The existing file is longer than the archived one, so the exact-text check in
        // AssertUnpacked proves that unpacking replaces the file rather than writing over its
        // start.
        File.WriteAllText(Path.Combine(root, "bytes", "readme.txt"), "an older and longer readme");
        lua["stream"] = new MemoryStream(File.ReadAllBytes(Path.Combine(root, "files.zip")));
        // f:read('a') returns the whole archive as one Lua string, which is the form
        // DeCompressFromByte receives.
        lua.DoString(@"
            local f = io.open(zip, 'rb')
            LuaFramework.CompressHelper.DeCompressFromByte(root .. '/bytes', f:read('a'))
            f:close()
            LuaFramework.CompressHelper.DeCompress(root .. '/stream', stream)");
        AssertUnpacked("bytes");
        AssertUnpacked("stream");
    }

    [Fact]
    public void BadInputsAreLuaErrors()
    {
        // A FileInfo stands in for a wrong object type; DeCompress accepts only a MemoryStream.
        lua["file"] = new FileInfo(root);
        lua.DoString(@"
            local C = LuaFramework.CompressHelper
            ok1, err1 = pcall(C.Compress, root .. '/bad.zip', {root .. '/missing.txt'}, root, 9)
            ok2, err2 = pcall(C.DeCompressFromFile, root .. '/out', root .. '/missing.zip')
            ok3, err3 = pcall(C.DeCompress, root .. '/out', file)
            ok4, err4 = pcall(C.Compress, zip, {root .. '/readme.txt'}, root)");
        Assert.Contains("missing.txt", (string)lua["err1"]);
        Assert.Contains("missing.zip", (string)lua["err2"]);
        Assert.Contains("System.IO.MemoryStream expected", (string)lua["err3"]);
        // err4 comes from calling Compress without the level argument, so the argument count is
        // checked.
        Assert.Contains("arguments", (string)lua["err4"]);
        // Each of the four pcalls must fail, not just leave an error message behind.
        Assert.Equal(new object[] { false, false, false, false }, new[] { lua["ok1"], lua["ok2"], lua["ok3"], lua["ok4"] });
    }
}

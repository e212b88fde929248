using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace LuaFramework
{
    /// <summary>
    /// Zips files under their paths relative to a root, and unpacks zips from a file, bytes or a stream.
    /// </summary>
    public class CompressHelper
    {
        /// <summary>
        /// level runs from 0 (stored) to 9 (smallest).
        /// </summary>
        public static void Compress(string zipPath, string[] filePaths, string rootPath, long level)
        {
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(zipPath)))
            {
                zip.SetLevel((int)level);
                foreach (string file in filePaths)
                {
                    ZipEntry entry = new ZipEntry(Path.GetRelativePath(rootPath, file).Replace('\\', '/'));
                    entry.DateTime = File.GetLastWriteTime(file);
                    zip.PutNextEntry(entry);
                    using (FileStream input = File.OpenRead(file))
                    {
                        input.CopyTo(zip);
                    }
                    zip.CloseEntry();
                }
            }
        }

        public static void DeCompressFromFile(string outDir, string zipPath)
        {
            using (FileStream input = File.OpenRead(zipPath))
            {
                DeCompress(outDir, input);
            }
        }

        public static void DeCompressFromByte(string outDir, byte[] bytes)
        {
            DeCompress(outDir, new MemoryStream(bytes));
        }

        /// <summary>
        /// Unpacks every entry under outDir, making folders and replacing files.
        /// </summary>
        public static void DeCompress(string outDir, Stream stream)
        {
            using (ZipInputStream zip = new ZipInputStream(stream))
            {
                ZipEntry entry;
                while ((entry = zip.GetNextEntry()) != null)
                {
                    string path = Path.Combine(outDir, entry.Name);
                    if (entry.IsDirectory)
                    {
                        Directory.CreateDirectory(path);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    using (FileStream output = File.Create(path))
                    {
                        zip.CopyTo(output);
                    }
                }
            }
        }
    }
}

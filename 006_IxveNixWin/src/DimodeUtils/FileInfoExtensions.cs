using System.IO;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>file.ReadFile(): the bytes of a file, as ExtUtil.ReadFile(file).</summary>
    public static class FileInfoExtensions
    {
        public static byte[] ReadFile(this FileInfo fileInfo)
        {
            return ExtUtil.ReadFile(fileInfo);
        }
    }
}

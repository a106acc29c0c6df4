/*
 * Holds file and string helpers: counting lines and byte widths, extracting a zip archive, and
 * deleting or measuring directory trees recursively. UnZipFromFile checks each entry's resolved
 * path with IsInsideDirectory before writing, and the delete and size methods each recurse through
 * their DirectoryInfo overloads.
 */
using System;
using System.IO;
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography;

public class Util
{

    /// <summary>
    /// 获取行数
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public static int GetLineNumber(String str)
    {
        int count = 0;
        if (!string.IsNullOrEmpty(str))
        {
            // The count is the number of '\n' characters plus one, so "a\nb\n" counts 3 because of
            // the empty final piece. Null or empty text gives 0.
            char[] textLines = new char[1] { '\n' };
            string[] lines = str.Split(textLines);
            return lines.Length;
        }
        return count;
    }

    /// <summary>
    /// 获取字符串字节长度
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public static int StringByteLength(String str)
    {
        int byteLen = 0;
        if (String.IsNullOrEmpty(str))
        {
            return 0;
        }
        char[] chars = str.ToCharArray();
        foreach (char c in chars)
        {
            // Characters 0 to 127 count one byte and all others count two, so "a中" gives 3 and a
            // surrogate pair counts 4.
            if ((int)c >= 0 && (int)c <= 127)
                byteLen += 1;
            else
                byteLen += 2;
        }
        return byteLen;
    }


    //解压指定压缩文件到指定位置（可选是否删除压缩包）
    public static void UnZipFromFile(string zipFile, string destDir, bool finishDeleteZip)
    {
        // The base is made absolute and given a trailing separator, so a sibling such as "/out2"
        // cannot pass the prefix check against "/out". An empty destDir means the current
        // directory.
        string baseFullPath = Path.GetFullPath(string.IsNullOrEmpty(destDir) ? Directory.GetCurrentDirectory() : destDir);
        if (!baseFullPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
        {
            baseFullPath += Path.DirectorySeparatorChar;
        }

        FileStream fsZip = File.Open(zipFile, FileMode.Open);
        using (var zip = new ZipInputStream(fsZip))
        {
            ZipEntry entryTemp;
            while ((entryTemp = zip.GetNextEntry()) != null)
            {
                string directoryName = Path.GetDirectoryName(entryTemp.Name);    //压缩包子文件夹的名字
                string fileName = Path.GetFileName(entryTemp.Name);                     //压缩包文件名
                // With an empty destDir, Path.Combine returns the entry name alone, which resolves
                // against the current directory and so matches baseFullPath.
                string entryPath = Path.Combine(destDir, entryTemp.Name);

                //条目路径必须位于目标文件夹内
                if (!IsInsideDirectory(baseFullPath, entryPath))
                {
                    // Entries that resolve outside the target, such as "../x.txt", are skipped
                    // without any error.
                    continue;
                }

                //当子文件夹存在

                if (directoryName.Length > 0)
                {
                    Directory.CreateDirectory(Path.Combine(destDir, directoryName));
                }
                if (fileName != string.Empty)
                {
                    try
                    {
                        using (var fsUnZip = File.Create(entryPath))
                        {
                            var size = 2048;
                            byte[] data = new byte[size];
                            while (true) //设置了一个死循环，当读取的数据长度没有或着没有比0大时，退出循环 调用close()方法
                            {
                                // Read returns 0 at the end of the current entry, so each file
                                // receives only its own data, copied in 2048-byte chunks.
                                size = zip.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    fsUnZip.Write(data, 0, size);
                                }
                                else
                                {
                                    fsUnZip.Flush();
                                    fsUnZip.Close();
                                    break;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
        }

        //是否删除压缩包
        if (finishDeleteZip)
        {
            // An exception during extraction leaves this method before this point, so the archive
            // is deleted only after every entry is processed.
            File.Delete(zipFile);
        }
    }

    private static bool IsInsideDirectory(string baseFullPath, string path)
    {
        // A separator is added here too, so a path equal to the base itself passes. The comparison
        // is ordinal and so case-sensitive.
        string fullPath = Path.GetFullPath(path) + Path.DirectorySeparatorChar;
        return fullPath.StartsWith(baseFullPath, StringComparison.Ordinal);
    }

    //通过文件夹路径删除其下所有文件-------------删除文件夹下的所有文件（.mat文件被占用然后提示权限不足）
    public static void DeleteFileByDirectory(string dir)
    {
        if (Directory.Exists(dir))
        {
            DirectoryInfo info = new DirectoryInfo(dir);
            DeleteFileByDirectory(info);
        }
    }

    //通过文件夹路径删除其下所有文件
    public static void DeleteFileByDirectory(DirectoryInfo info)
    {
        // The tree is removed depth first, subfolders and then files before the folder itself,
        // because deleting a non-empty folder throws.
        foreach (var directory in info.GetDirectories())                                        //遍历文件夹
            DeleteFileByDirectory(directory);

        foreach (var file in info.GetFiles())                                                       //遍历文件
            DeleteFileByFile(file);

        // Read-only, hidden and archive attributes are cleared so that Delete is not refused.
        info.Attributes = info.Attributes & ~(FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.Archive);                           //设置可写入
        info.Delete();
    }

    //通过文件路径删除文件
    public static void DeleteFileByFile(string file)
    {
        if (File.Exists(file))
        {
            FileInfo info = new FileInfo(file);
            DeleteFileByFile(info);
        }
    }

    //通过文件路径删除文件
    public static void DeleteFileByFile(FileInfo info)
    {
        //先设置文件属性不是只读再删除
        info.Attributes = info.Attributes & ~(FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.Archive);
        info.Delete();
    }

    //通过文件夹路径遍历其下所有文件大小
    public static long GetFileSizeByDirectory(string dir)                                       //Size by byte
    {
        long size = 0;

        // A missing directory gives 0. Sizes are totalled in bytes over every nested file.
        if (Directory.Exists(dir))
        {
            DirectoryInfo info = new DirectoryInfo(dir);

            foreach (var directory in info.GetDirectories())                                        //遍历文件夹
                size += GetFileSizeByDirectory(directory);

            foreach (var file in info.GetFiles())                                                       //遍历文件
                size += file.Length;
        }

        return size;
    }

    //通过文件夹路径遍历其下所有文件大小
    public static long GetFileSizeByDirectory(DirectoryInfo info)                                       //Size by byte
    {
        long size = 0;

        // Unlike the string overload, this one does not check that the directory exists, and
        // GetDirectories throws if it is missing.
        foreach (var directory in info.GetDirectories())                                        //遍历文件夹
            size += GetFileSizeByDirectory(directory);

        foreach (var file in info.GetFiles())                                                       //遍历文件
            size += file.Length;

        return size;
    }
}

/*
 * Resolves file and folder paths under the user's roaming application-data folder, creating
 * missing folders and, when a file already exists, either deleting it or choosing a numbered name;
 * XML save, load, rename and delete helpers are built on those paths. Product and subproduct
 * folder names start from project resources and are overridden by values stored through
 * ConfigAppDomain. Those AppDomain values must be set before paths are resolved, or the resource
 * defaults apply. GetFileName is the central resolver most helpers call, while GetFullPath and the
 * overloads that take explicit folders skip the configured names. The class also runs
 * write-permission probes and edits the Revit library path table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SeldaNix.Utilities.FileUtils;
using SeldaNix.Utilities.SerializationUtils;
using Autodesk.Revit.UI;
using SeldaNix.Utilities.Properties;

namespace SeldaNix.Utilities.AppDomainUtils
{
    public class ApplicationData
    {
        /// <summary>
        /// Chooses what the resolvers do when the target file already exists: None returns the
        /// existing path untouched, Delete removes the file, AddIndex returns the first free name
        /// with a number appended, and DeleteOrAddIndex tries to delete and numbers the name only
        /// if deletion throws.
        /// </summary>
        public enum FileExistsAction
        {
            None,
            Delete,
            DeleteOrAddIndex,
            AddIndex
        }

        /// <summary>
        /// Maps the boolean onto Delete or None, so true removes an existing file at the resolved
        /// path before the path is returned.
        /// </summary>
        public static string GetFileName(String FileName, bool DeleteIfExist)
        {
            FileExistsAction fileExistsAction = DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None;

            return GetFileName(FileName, fileExistsAction);
        }

        /// <summary>
        /// Boolean form of the tools-folder resolver; the resulting path ends in the product
        /// folder, with no subproduct level.
        /// </summary>
        public static string GetFileNameInToolsFolder(String FileName, bool DeleteIfExist)
        {
            FileExistsAction fileExistsAction = DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None;

            return GetFileNameInToolsFolder(FileName, fileExistsAction);
        }

        /// <summary>
        /// Builds the product and subproduct path under the roaming folder without creating
        /// anything. Each name starts from the resource value and is replaced by an AppDomain value
        /// under the same key, and the subproduct is then replaced again by the _HACK key if that
        /// is set. Example: product P and subproduct S with no overrides give %APPDATA%\P\S. Unlike
        /// GetFileName it does not read the StaticFolder key, so for CLT, OAK or documentation
        /// setups the two can point to different folders.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            String sAppDataFolder = Environment.GetFolderPath(
                Environment.SpecialFolder.ApplicationData);

            string StandardProduct_Resource = Properties.Resources.ApplicationData_ProductE69;
            string StandardSubProduct_Resource = Properties.Resources.ApplicationData_SubProductE69;

            String ProductFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE69", StandardProduct_Resource);
            String SubProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE69", StandardSubProduct_Resource);
            SubProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE69_HACK", SubProductFolder);

            String subDataFolder = Path.Combine(ProductFolder, SubProductFolder);
            return Path.Combine(sAppDataFolder, subDataFolder);
        }

        /// <summary>
        /// Appends folderName to the product and subproduct folder and creates it by default; pass
        /// false to only compute the path.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string applicationFolder = GetApplicationDataAndToolFolder();

            applicationFolder = Path.Combine(applicationFolder, folderName);

            if(createIfNotExist && (InputOutputUtilities.DirectoryExists(applicationFolder) == false))
            {
                InputOutputUtilities.CreateDirectory(applicationFolder);
            }

            return applicationFolder;
        }

        /// <summary>
        /// Places toolName directly under the product folder, ignoring the configured subproduct;
        /// unlike the overload above, folder creation is off by default.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            String sAppDataFolder = Environment.GetFolderPath(
                Environment.SpecialFolder.ApplicationData);

            var StandardProduct_Resource = Properties.Resources.ApplicationData_ProductE69;

            String ProductFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE69", StandardProduct_Resource);

            var subDataFolder = Path.Combine(ProductFolder, toolName);
            String subDataFolderPath = Path.Combine(sAppDataFolder, subDataFolder);

            if(createIfNotExist && (InputOutputUtilities.DirectoryExists(subDataFolderPath) == false))
            {
                InputOutputUtilities.CreateDirectory(subDataFolderPath);
            }

            return subDataFolderPath;
        }

        /// <summary>
        /// Joins both names straight onto the roaming folder with no config lookup, so t4rName
        /// takes the product position; nothing is created.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                t4rName, toolWithVersionName);
        }

        /// <summary>
        /// Returns the configured product folder under the roaming folder, without the subproduct
        /// level and without touching the disk.
        /// </summary>
        public static string GetApplicationData()
        {
            var sAppDataFolder = Environment.GetFolderPath(
                Environment.SpecialFolder.ApplicationData);

            var StandardProduct_Resource = Properties.Resources.ApplicationData_ProductE69;

            String ProductFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE69", StandardProduct_Resource);

            return Path.Combine(sAppDataFolder, ProductFolder);
        }

        /// <summary>
        /// Central resolver: it cleans the name with StringUtils.PrepareFileName, places it under
        /// product and subproduct, creates any missing folders, then applies fileExistsAction.
        /// FileName may contain subfolders; they are combined in, split back out with GetFileName
        /// and GetDirectoryName, and created too.
        /// </summary>
        public static String GetFileName(String FileName, FileExistsAction fileExistsAction)
        {
            FileName = StringUtils.PrepareFileName(FileName);

            var sAppDataFolder = Environment.GetFolderPath(
                Environment.SpecialFolder.ApplicationData);

            var StandardProduct_Resource = Properties.Resources.ApplicationData_ProductE69;
            var StandardSubProduct_Resource = Properties.Resources.ApplicationData_SubProductE69;

            String ProductFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE69", StandardProduct_Resource);
            String SubProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE69", StandardSubProduct_Resource);

            // For CLT, OAK or documentation setups the subproduct comes from the StaticFolder key
            // instead. That key falls back to the resource value rather than to the value just
            // read, and the _HACK key below still overrides both.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                SubProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE69StaticFolder", StandardSubProduct_Resource);
            }

            SubProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE69_HACK", SubProductFolder);

            var subDataFolder = Path.Combine(ProductFolder, SubProductFolder);
            // Example: product P, subproduct S and FileName sub\a.xml give P\S\sub\a.xml, so
            // FileNameOnly becomes a.xml and subDataFolder becomes P\S\sub.
            String ComponentSubDataFolder = Path.Combine(subDataFolder, FileName);
            String FileNameOnly = Path.GetFileName(ComponentSubDataFolder);
            subDataFolder = Path.GetDirectoryName(ComponentSubDataFolder);
            String subDataFolderPath = Path.Combine(sAppDataFolder, subDataFolder);

            if (!Directory.Exists(subDataFolderPath))
            {
                // Splits the relative folder on backslashes and creates each level in turn under
                // the roaming folder, so P, P\S and P\S\sub are made as needed.
                String[] strFileDir = subDataFolder.Split('\\');
                String StrDir = sAppDataFolder;
                foreach (String dirName in strFileDir)
                {
                    StrDir = Path.Combine(StrDir, dirName);
                    if (!Directory.Exists(StrDir))
                    {
                        Directory.CreateDirectory(StrDir);
                    }
                }
            }
            // The name is joined with a literal backslash, so the returned path uses Windows
            // separators.
            String sFileFullName = subDataFolderPath + "\\" + FileNameOnly;
            if (File.Exists(sFileFullName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(sFileFullName);
                        break;
                    // Deletion is tried first; a numbered name is chosen only if File.Delete
                    // throws, for example when the file is in use.
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(sFileFullName);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                // Numbering uses the bare name without any subfolder part, placed
                                // in the folder that already includes those subfolders. Example:
                                // if a.xml cannot be deleted and a1.xml exists, the result is
                                // a2.xml. The loop stops at the first index with no existing file.
                                String newFileName = Path.GetFileNameWithoutExtension(FileName)
                                                     + i.ToString() + Path.GetExtension(FileName);

                                sFileFullName = Path.Combine(subDataFolderPath, newFileName);
                                i++;
                            } while (File.Exists(sFileFullName));
                        }
                        break;
                    // Keeps the existing file and returns the next free numbered name without
                    // attempting a delete.
                    case FileExistsAction.AddIndex:
                        {
                            int i = 1;
                            do
                            {
                                String newFileName = Path.GetFileNameWithoutExtension(FileName)
                                                     + i.ToString() + Path.GetExtension(FileName);

                                sFileFullName = Path.Combine(subDataFolderPath, newFileName);
                                i++;
                            } while (File.Exists(sFileFullName));
                        }
                        break;
                }
            }
            return sFileFullName;
        }

        /// <summary>
        /// Resolves Folder\FileName under the local (non-roaming) application-data folder, creating
        /// each backslash-separated level of Folder. Only Delete acts on an existing file; None,
        /// AddIndex and DeleteOrAddIndex all return the existing path as it is. FileName is not
        /// passed through PrepareFileName here.
        /// </summary>
        public static String GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {

            var sFolderFullName = Environment.GetFolderPath(
                Environment.SpecialFolder.LocalApplicationData);

            string subDataFolderPath = Path.Combine(sFolderFullName, Folder);
            if (!Directory.Exists(subDataFolderPath))
            {
                String[] strFileDir = Folder.Split('\\');
                String StrDir = sFolderFullName;
                for (int i = 0; i < strFileDir.Length; i++)
                {
                    StrDir += "\\" + strFileDir[i];
                    if (!Directory.Exists(StrDir))
                    {
                        Directory.CreateDirectory(StrDir);
                    }
                }
            }
            String sFileFullName = Path.Combine(subDataFolderPath, FileName);
            if (File.Exists(sFileFullName))
            {
                if (fileExistsAction == FileExistsAction.Delete)
                {
                    InputOutputUtilities.DeleteFile(sFileFullName);
                }
            }
            return sFileFullName;
        }

        /// <summary>
        /// Uses Folder as given, with no config lookup. When Folder is missing, it creates Folder
        /// and then each leading segment of FileName beneath it; the last segment, the file name
        /// itself, is never made a directory. Existing files are handled as in GetFileName, with
        /// numbered names placed directly in Folder.
        /// </summary>
        public static String GetFileNameInFolder(String FileName, string Folder, FileExistsAction fileExistsAction)
        {
            if (!Directory.Exists(Folder))
            {
                string[] folderNames = FileName.Split('\\');
                string folderName = Folder;
                for (int i = 0; i < folderNames.Length; i++)
                {
                    if (!Directory.Exists(folderName))
                    {
                        Directory.CreateDirectory(folderName);
                    }
                    folderName += "\\" + folderNames[i];
                }
            }
            String sFileFullName = Folder + "\\" + FileName;
            if (File.Exists(sFileFullName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(sFileFullName);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(sFileFullName);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                String newFileName = Path.GetFileNameWithoutExtension(FileName)
                                                     + i.ToString() + Path.GetExtension(FileName);

                                sFileFullName = Path.Combine(Folder, newFileName);
                                i++;
                            } while (File.Exists(sFileFullName));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int i = 1;
                            do
                            {
                                String newFileName = Path.GetFileNameWithoutExtension(FileName)
                                                     + i.ToString() + Path.GetExtension(FileName);

                                sFileFullName = Path.Combine(Folder, newFileName);
                                i++;
                            } while (File.Exists(sFileFullName));
                        }
                        break;
                }
            }

            return sFileFullName;
        }

        /// <summary>
        /// Returns only the configured product folder name, not a full path.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            var StandardProduct_Resource = Properties.Resources.ApplicationData_ProductE69;

            return ConfigAppDomain.GetValue("ApplicationData_ProductE69", StandardProduct_Resource);
        }

        /// <summary>
        /// Combines Folder and FolderName and, if the result is missing, creates each
        /// backslash-separated level of FolderName beneath Folder.
        /// </summary>
        public static String GetFolderNameInFolder(String FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            var subDataFolderPath = Path.Combine(Folder, FolderName);
            if (!Directory.Exists(subDataFolderPath))
            {
                string[] folderNames = FolderName.Split('\\');
                String folderName = Folder;
                for (int i = 0; i < folderNames.Length; i++)
                {
                    folderName += "\\" + folderNames[i];
                    if (!Directory.Exists(folderName))
                    {
                        Directory.CreateDirectory(folderName);
                    }
                }
            }

            return subDataFolderPath;
        }

        /// <summary>
        /// Resolves FileName directly in the product folder, with no subproduct level and no
        /// PrepareFileName cleanup. Missing product levels are created, and existing files are
        /// handled as in GetFileName.
        /// </summary>
        public static String GetFileNameInToolsFolder(String FileName, FileExistsAction fileExistsAction)
        {
            var sAppDataFolder = Environment.GetFolderPath(
                Environment.SpecialFolder.ApplicationData);

            var StandardProduct_Resource = Properties.Resources.ApplicationData_ProductE69;

            String ProductFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE69", StandardProduct_Resource);

            String subDataFolderPath = Path.Combine(sAppDataFolder, ProductFolder);
            if (!Directory.Exists(subDataFolderPath))
            {
                String[] strFileDir = ProductFolder.Split('\\');
                String StrDir = sAppDataFolder;
                for (int i = 0; i < strFileDir.Length; i++)
                {
                    StrDir += "\\" + strFileDir[i];
                    if (!Directory.Exists(StrDir))
                    {
                        Directory.CreateDirectory(StrDir);
                    }
                }
            }
            String sFileFullName = subDataFolderPath + "\\" + FileName;
            if (File.Exists(sFileFullName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(sFileFullName);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(sFileFullName);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                String newFileName = Path.GetFileNameWithoutExtension(FileName)
                                                     + i.ToString() + Path.GetExtension(FileName);

                                sFileFullName = Path.Combine(subDataFolderPath, newFileName);
                                i++;
                            } while (File.Exists(sFileFullName));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int i = 1;
                            do
                            {
                                String newFileName = Path.GetFileNameWithoutExtension(FileName)
                                                     + i.ToString() + Path.GetExtension(FileName);

                                sFileFullName = Path.Combine(subDataFolderPath, newFileName);
                                i++;
                            } while (File.Exists(sFileFullName));
                        }
                        break;
                }
            }

            return sFileFullName;
        }

        /// <summary>
        /// Saves to the product and subproduct folder; any existing file is deleted first inside
        /// GetFileName.
        /// </summary>
        public static void SerializeXml(Object oSerializationObject, String sFileName)
        {
            String fullPath = GetFileName(sFileName, true);
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Uses the given product and subproduct names instead of the configured ones, creates each
        /// missing level, then overwrites the file through GetFullPath with Delete.
        /// </summary>
        public static void SerializeXml(Object oSerializationObject, String sFileName, String productFolder, String subProductFolder)
        {
            String subDataFolder = Path.Combine(productFolder, subProductFolder);
            var sAppDataFolder = Environment.GetFolderPath(
                Environment.SpecialFolder.ApplicationData);
            String subDataFolderPath = Path.Combine(sAppDataFolder, subDataFolder);
            if (!Directory.Exists(subDataFolderPath))
            {
                String[] strFileDir = subDataFolder.Split('\\');
                String StrDir = sAppDataFolder;
                for (int i = 0; i < strFileDir.Length; i++)
                {
                    StrDir += "\\" + strFileDir[i];
                    if (!Directory.Exists(StrDir))
                    {
                        Directory.CreateDirectory(StrDir);
                    }
                }
            }

            String fullPath = GetFullPath(subDataFolderPath, sFileName, FileExistsAction.Delete);
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Resolving with true already deletes an existing file inside GetFileName and creates any
        /// missing folders as a side effect.
        /// </summary>
        public static void DeleteFile(String sFileName)
        {
            String fullPath = GetFileName(sFileName, true);
            InputOutputUtilities.DeleteFile(fullPath);
        }

        /// <summary>
        /// Returns null when the file is absent; the lookup still creates the folders if they are
        /// missing.
        /// </summary>
        public static Object DeserializeXml(Type oSerializationClass, String sFileName)
        {
            String fullPath = GetFileName(sFileName, false);
            if (File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, false);
            }

            return null;
        }

        /// <summary>
        /// Reads from the given product and subproduct folders. GetFullPath with None neither
        /// creates folders nor changes files, so a missing folder just yields null.
        /// </summary>
        public static Object DeserializeXml(Type oSerializationClass, String sFileName, String productFolder, String subProductFolder)
        {
            String subDataFolder = Path.Combine(productFolder, subProductFolder);

            String fullPath = GetFullPath(
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    subDataFolder), sFileName, FileExistsAction.None);

            if (File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, false);
            }

            return null;
        }

        /// <summary>
        /// Computes the path only; nothing on disk is created or changed.
        /// </summary>
        public static String GetFilePath(String sFileName, String productFolder, String subProductFolder)
        {
            String subDataFolder = Path.Combine(productFolder, subProductFolder);

            return GetFullPath(
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    subDataFolder), sFileName, FileExistsAction.None);
        }

        /// <summary>
        /// Appends FileName to folder with a backslash and handles an existing file as GetFileName
        /// does, but never creates folders; numbered names use Path.Combine with the bare file
        /// name.
        /// </summary>
        public static String GetFullPath(String folder, String FileName, FileExistsAction fileExistsAction)
        {
            String sFileFullName = folder + "\\" + FileName;
            if (File.Exists(sFileFullName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(sFileFullName);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(sFileFullName);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                String newFileName = Path.GetFileNameWithoutExtension(FileName)
                                                     + i.ToString() + Path.GetExtension(FileName);

                                sFileFullName = Path.Combine(folder, newFileName);
                                i++;
                            } while (File.Exists(sFileFullName));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int i = 1;
                            do
                            {
                                String newFileName = Path.GetFileNameWithoutExtension(FileName)
                                                     + i.ToString() + Path.GetExtension(FileName);

                                sFileFullName = Path.Combine(folder, newFileName);
                                i++;
                            } while (File.Exists(sFileFullName));
                        }
                        break;
                }
            }

            return sFileFullName;
        }

        /// <summary>
        /// Tests write access by creating, writing and deleting test_Permissions.txt, returning
        /// false on any exception. It uses the resource folder names directly and ignores AppDomain
        /// overrides. If the product and subproduct folder does not exist yet, the test runs in the
        /// roaming folder itself.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            var sAppDataFolder = Environment.GetFolderPath(                
                Environment.SpecialFolder.ApplicationData);

            String subDataFolder = Path.Combine(Properties.Resources.ApplicationData_ProductE69, Properties.Resources.ApplicationData_SubProductE69);

            String subDataFolderPath = Path.Combine(sAppDataFolder, subDataFolder);
            
            String sFileName = subDataFolderPath + "\\test_Permissions.txt";

            if (Directory.Exists(subDataFolderPath))
            {
                try
                {
                    // FileMode.Create overwrites a file of the same name if one is already there.
                    using (FileStream f = new FileStream(sFileName, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(f))
                        {
                            tw.WriteLine("some text");
                        }
                    }

                    File.Delete(sFileName);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                sFileName = sAppDataFolder + "\\test_Permissions.txt";

                try
                {
                    using (FileStream f = new FileStream(sFileName, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(f))
                        {
                            tw.WriteLine("sometext");
                        }
                    }

                    File.Delete(sFileName);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs the same test against any folder; a missing folder returns false without any
        /// attempt to create it.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            String sFileName = folder + "\\test_Permissions.txt";

            if (Directory.Exists(folder))
            {
                try
                {
                    using (FileStream f = new FileStream(sFileName, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(f))
                        {
                            tw.WriteLine("some text");
                        }
                    }

                    File.Delete(sFileName);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }
        #region SERIALIZE 10052022

        /// <summary>
        /// With catchExceptions true, any failure, including a bad file, returns null. With false
        /// the exception filter does not match, so the exception propagates unchanged.
        /// </summary>
        public static Object DeserializeXml(Type oSerializationClass, String sFileName, bool catchExceptions)
        {
            try
            {
                String fullPath = GetFileName(sFileName, false);
                if (File.Exists(fullPath))
                {
                    return Serializer.DeserializeXml(oSerializationClass, fullPath, false, false);
                }

                return null;
            }
            catch(Exception) when (catchExceptions)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads from an absolute path with no folder resolution and returns null if the file is
        /// absent.
        /// </summary>
        public static Object DeserializeXmlFromPath(Type oSerializationClass, String fullPath, bool useCanDeserializeToCheck = false)
        {
            if (File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
            }

            return null;
        }

        /// <summary>
        /// Resolves the path the same way as GetFileName without deletion, so missing folders are
        /// still created.
        /// </summary>
        public static string GetFilePath(string sFileName)
        {
            return GetFileName(sFileName, false);
        }

        /// <summary>
        /// Both names resolve under the product and subproduct folder. The move is a copy with
        /// overwrite followed by a delete; any exception returns false, and if the copy succeeds
        /// but the delete fails, both files remain.
        /// </summary>
        public static bool RenameFile(string pathOld, string pathNew)
        {
            try
            {
                String fullPathOld = GetFileName(pathOld, false);
                String fullPathNew = GetFileName(pathNew, false);

                File.Copy(fullPathOld, fullPathNew, true);
                File.Delete(fullPathOld);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes straight to fullPath, with no folder resolution and no handling of an existing
        /// file.
        /// </summary>
        public static void SerializeXmlWithPath(Object oSerializationObject, string fullPath)
        {
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Rewrites an existing file through a temporary file so its creation and last-write times
        /// can be kept. It serializes to the temp path, stamps the temp file with the original
        /// times, copies it over the target, then deletes it. Any failure along the way falls back
        /// to serializing directly to fullPath, which keeps no dates; a new file is always written
        /// directly.
        /// </summary>
        public static void SerializeXmlWithPreservedDates(Object oSerializationObject, String fullPath)
        {
            if (File.Exists(fullPath))
            {
                try
                {
                    var tempFile = FileNameUtils.GetFileTempName(fullPath);
                    var lastTime = FileInfoUtils.GetLastWriteTime(fullPath);
                    var creationTime = FileInfoUtils.GetCreationTime(fullPath);

                    //serialize to some temp path
                    Serializer.SerializeXml(oSerializationObject, tempFile);

                    //set dates of temp file as the desired save file and copy to with replace
                    FileInfoUtils.SetCreationTime(tempFile, creationTime);
                    FileInfoUtils.SetLastWriteTime(tempFile, lastTime);

                    InputOutputUtilities.CopyFile(tempFile, fullPath);

                    InputOutputUtilities.DeleteFile(tempFile);
                }
                catch
                {
                    Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            }
            else
            {
                Serializer.SerializeXml(oSerializationObject, fullPath);
            }
        }

        /// <summary>
        /// Computes the folder path only; nothing is created.
        /// </summary>
        public static String GetFolderPath(String productFolder, String subProductFolder)
        {
            String subDataFolder = Path.Combine(productFolder, subProductFolder);

            return
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    subDataFolder);
        }

        /// <summary>
        /// Deletes by absolute path and swallows every error, such as a locked file or a missing
        /// folder.
        /// </summary>
        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                File.Delete(fullPath);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Copies the source into the product and subproduct folder, overwriting any file already
        /// there. It returns the destination path, or an empty string if the copy throws.
        /// </summary>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            string destFileName = ApplicationData.GetFileName(destinationFileName, false);

            try
            {
                File.Copy(sourceFullFileName, destFileName, true);
                return destFileName;
            }
            catch
            {
            }
            
            return string.Empty;
        }

        /// <summary>
        /// SetLibraryPaths if not exist, only if existing value not match that path
        /// </summary>
        public static void SetLibraryPaths(UIControlledApplication application, string displayName, string libraryPath)
        {
            // Clears the bare, T4B and T4R entries for this name first, then stores the path under
            // the T4B prefix.
            RemoveFromLibraryPath(application, displayName);
            
            IDictionary<string, string> libraryDictionaty = application.ControlledApplication.GetLibraryPaths();
 
            displayName = "T4B " + displayName;

            // When the prefixed key is found, its value is replaced only if it differs, and the
            // method returns at once, so the enumeration never continues over the dictionary it
            // has just changed.
            foreach(KeyValuePair<string, string> t in libraryDictionaty)
            {
                if (t.Key.Equals(displayName))
                {
                    if (!t.Value.Equals(libraryPath))
                    {
                        libraryDictionaty.Remove(t);
                        libraryDictionaty.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(libraryDictionaty);
                    }

                    return;
                }
            }

            // Reached only when no entry has the prefixed key; the entry is added and the whole
            // table is written back.
            libraryDictionaty.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(libraryDictionaty);
        }

        public static void RemoveLibraryPath(UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Removes up to three keys: the bare displayName and its T4B and T4R prefixed forms. The
        /// table is written back only if one of them was removed, and any error from the host is
        /// swallowed.
        /// </summary>
        public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
        {
            try
            {
                IDictionary<string, string> librarayDictionary = application.ControlledApplication.GetLibraryPaths();
                string librarayKey = "T4B " + displayName;
                bool removed = false;

                // temp remove
                if (librarayDictionary.ContainsKey(displayName))
                {
                    librarayDictionary.Remove(displayName);
                    removed = true;
                }

                // t4b
                if (librarayDictionary.ContainsKey(librarayKey))
                {
                    librarayDictionary.Remove(librarayKey);
                    removed = true;
                }

                // t4r
                librarayKey = "T4R " + displayName;
                if (librarayDictionary.ContainsKey(librarayKey))
                {
                    librarayDictionary.Remove(librarayKey);
                    removed = true;
                }

                if (removed)
                {
                    application.ControlledApplication.SetLibraryPaths(librarayDictionary);
                }
            }
            catch
            {
            }
        }
    }
}

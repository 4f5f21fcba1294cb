using System;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using System.Collections;

namespace Torrazo.Clases
{
    /// <summary>
    /// Componente que uso para comprimir y descomprimir archivos.
    /// </summary>
    public static class ZipUtil
    {
        /// <summary>
        /// Comprime los archivos de la carpeta indicada en un archivo zip que se crea dentro de la misma carpeta.
        /// </summary>
        /// <param name="inputFolderPath">La ruta fisica de la carpeta con los archivos a comprimir.</param>
        /// <param name="outputPathAndFile">El nombre del archivo generado.</param>
        /// <param name="password">La contraseña del archivo.</param>
        public static void ZipFiles(string inputFolderPath, string outputPathAndFile, string password)
        {
            // Paths come back depth-first: this folder's files first, then each subfolder's files;
            // an empty leaf folder comes back as its path plus a trailing '/'.
            ArrayList ar = GenerateFileList(inputFolderPath); // generate file list
            // TrimLength is the parent path length plus one; it is never used afterwards, because
            // entry names are built from the bare file name.
            int TrimLength = (Directory.GetParent(inputFolderPath)).ToString().Length;
            // find number of chars to remove     // from orginal file path
            TrimLength += 1; //remove '\'
            FileStream ostream;
            byte[] obuffer;

            // The zip is created inside the folder being zipped, after the file list is built, so
            // it does not add itself to the archive.
            string outPath = inputFolderPath + "\\" + outputPathAndFile;
            ZipOutputStream oZipStream = new ZipOutputStream(File.Create(outPath)); 

            // create zip stream

            if (password != null && password != String.Empty)
                oZipStream.Password = password;

            oZipStream.SetLevel(9);
            ZipEntry oZipEntry;
            foreach (string Fil in ar) // for each file, generate a zipentry
            {
                // Only the file name is kept, so nested folders are flattened; two files with the
                // same name in different subfolders become duplicate entries.
                oZipEntry = new ZipEntry(Path.GetFileName(Fil));
                oZipStream.PutNextEntry(oZipEntry);

                // A marker for an empty folder becomes an entry with no data; no file is opened
                // for it.
                if (!Fil.EndsWith(@"/")) // if a file ends with '/' its a directory
                {
                    ostream = File.OpenRead(Fil);
                    // The whole file is read into one buffer, so memory use grows with the largest
                    // file and the size must fit in an int.
                    obuffer = new byte[ostream.Length];
                    ostream.Read(obuffer, 0, obuffer.Length);
                    ostream.Close();
                    oZipStream.Write(obuffer, 0, obuffer.Length);
                }
            }
            oZipStream.Flush();
            // Finish writes the zip central directory; without it the archive cannot be read.
            oZipStream.Finish();
            oZipStream.Close();
        }

        /// <summary>
        /// Obtiene la lista de todos los archivos que contiene la carpeta que deseamos comprimir, el objetivo es que en el archivo de compresion no se incluyan carpetas.
        /// </summary>
        /// <param name="Dir">Ruta fisica de la carpeta que contiene los archivos que se desean comprimir.</param>
        /// <returns>Una lista con las rutas fisicas de los archivos a comprimir.</returns>
        private static ArrayList GenerateFileList(string Dir)
        {
            ArrayList fils = new ArrayList();
            bool Empty = true;

            foreach (string file in Directory.GetFiles(Dir)) // add each file in directory
            {
                fils.Add(file);
                Empty = false;
            }

            if (Empty)
            {
                // An empty folder is recorded only when it has no files and no subfolders; a
                // folder with only subfolders is reached through the recursion instead.
                if (Directory.GetDirectories(Dir).Length == 0)
                // if directory is completely empty, add it
                {
                    fils.Add(Dir + @"/");
                }
            }
            foreach (string dirs in Directory.GetDirectories(Dir)) // recursive 
            {
                foreach (object obj in GenerateFileList(dirs))
                {
                    fils.Add(obj);
                }
            }
            return fils; // return file list
        }

        /// <summary>
        /// Se encarga de desempaquetar un archivo zip con la ruta de origen indicada.
        /// </summary>
        /// <param name="zipPathAndFile">La ruta fisica y el nombre del archivo comprimido.</param>
        /// <param name="outputFolder">La ruta fisica donde quedaran almacenados los arvhios.</param>
        /// <param name="password">La contraseña para abrir los archivos.</param>
        /// <param name="deleteZipFile">True/False basandose en este parametro se elimina el archivo comprimido una vez que ha sido descomprimido.</param>
        public static void UnZipFiles(string zipPathAndFile, string outputFolder, string password, bool deleteZipFile)
        {
            // The password must be set before the first GetNextEntry so encrypted entries can be
            // read.
            ZipInputStream s = new ZipInputStream(File.OpenRead(zipPathAndFile));
            if (password != null && password != String.Empty)
                s.Password = password;

            ZipEntry theEntry;
            while ((theEntry = s.GetNextEntry()) != null)
            {
                string directoryName = outputFolder;
                // Entries whose name ends in a separator have an empty file name and are skipped;
                // folders are created only as parents of files.
                string fileName = Path.GetFileName(theEntry.Name);
                // create directory 
                if (directoryName != "")
                {
                    Directory.CreateDirectory(directoryName);
                }

                if (fileName != String.Empty)
                {
                    // Any entry whose name contains ".ini" anywhere, in any position, is not
                    // extracted.
                    if (theEntry.Name.IndexOf(".ini") < 0)
                    {
                        string fullPath = directoryName + "\\" + theEntry.Name;
                        // A space right after a separator is removed, so "dir\ file" is written as
                        // "dir\file".
                        fullPath = fullPath.Replace("\\ ", "\\");
                        string basePath = Path.GetFullPath(directoryName + "\\");
                        fullPath = Path.GetFullPath(fullPath);
                        // After both paths are made absolute, an entry that would land outside the
                        // output folder (for example through "..\") is skipped.
                        if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        string fullDirPath = Path.GetDirectoryName(fullPath);
                        if (!Directory.Exists(fullDirPath)) Directory.CreateDirectory(fullDirPath);
                        FileStream streamWriter = File.Create(fullPath);

                        int size = 2048;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            // Read returns 0 at the end of the current entry, not the end of the
                            // archive, so the loop copies exactly one entry.
                            size = s.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                streamWriter.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                        streamWriter.Close();
                    }
                }
            }
            s.Close();

            // Se elimina el archivo comprimido si asi se indica.
            if (deleteZipFile)
            {
                // The zip is deleted only after the stream is closed; on an exception it is left
                // in place.
                File.Delete(zipPathAndFile);
            }
        }
    }
}

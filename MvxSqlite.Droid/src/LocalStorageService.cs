/*
 * Reads, lists, writes and deletes byte files inside named subfolders of the app's PCLStorage
 * local storage. Each method first opens its folder with CreateFolderAsync and OpenIfExists, so
 * any call creates that folder if it is absent. Errors are swallowed: the two loaders return null,
 * and save and delete return quietly with no sign of failure.
 */
using PCLStorage;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace MvxSqlite.Droid
{
    public class LocalStorageService : IDisposable
    {
        private bool disposedValue;

        public async Task<byte[]> LoadFile(string folderName, string fileName)
        {
            try
            {
                IFolder folder = await PCLStorage.FileSystem.Current.LocalStorage.CreateFolderAsync(folderName, CreationCollisionOption.OpenIfExists);

                IFile file = await folder.GetFileAsync(fileName);

                using (Stream stream = await file.OpenAsync(PCLStorage.FileAccess.ReadAndWrite))
                {
                    // The buffer is sized from the stream's length, so an empty file yields a
                    // zero-length array rather than null.
                    long length = stream.Length;

                    byte[] allBytes = new byte[length];

                    stream.Read(allBytes, 0, (int)length);

                    return allBytes;
                }
            }
            catch
            {
                // Any exception, including a file that does not exist, ends up here, so callers
                // must check for null.
                return null;
            }
        }

        public async Task<IList<IFile>> LoadFiles(string folderName)
        {
            try
            {
                IFolder folder = await PCLStorage.FileSystem.Current.LocalStorage.CreateFolderAsync(folderName, CreationCollisionOption.OpenIfExists);

                IList<IFile> file = await folder.GetFilesAsync();

                return file;
            }
            catch
            {                
                // A null here means the folder could not be read, which is distinct from an empty
                // list.
                return null;
            }
        }

        public async Task SaveFile(byte[] file, string folderName, string fileName)
        {
            try
            {
                IFolder folder = await PCLStorage.FileSystem.Current.LocalStorage.CreateFolderAsync(folderName, CreationCollisionOption.OpenIfExists);

                // ReplaceExisting overwrites a file of the same name rather than appending to it.
                IFile namesFile = await folder.CreateFileAsync(fileName, CreationCollisionOption.ReplaceExisting);

                using (Stream stream = await namesFile.OpenAsync(PCLStorage.FileAccess.ReadAndWrite))
                {
                    stream.Write(file, 0, file.Length);
                }
            }
            catch
            { }
        }

        public async Task DeleteFile(string folderName, string fileName)
        {
            try
            {
                IFolder folder = await PCLStorage.FileSystem.Current.LocalStorage.CreateFolderAsync(folderName, CreationCollisionOption.OpenIfExists);

                IFile file = await folder.GetFileAsync(fileName);

                // If the file is missing, GetFileAsync throws and the catch below makes the delete
                // a silent no-op.
                await file.DeleteAsync();                
            }
            catch
            { }            
        }

        /// <summary>
        /// This only records that disposal happened.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {               
                disposedValue = true;
            }
        }
        
        /// <summary>
        /// An explicit interface implementation, so Dispose is reachable only through an
        /// IDisposable reference or a using block.
        /// </summary>
        void IDisposable.Dispose()
        {            
            Dispose(true);
        }
    }
}

// Stand-in for PCLStorage, which no registry here serves: the local storage calls LocalStorageService
// makes, on real files in the app's local folder (here the user's home folder).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace PCLStorage
{
    /// <summary>
    /// Only two of PCLStorage's collision options exist here; GenerateUniqueName and FailIfExists
    /// are absent.
    /// </summary>
    public enum CreationCollisionOption
    {
        ReplaceExisting,
        OpenIfExists
    }

    /// <summary>
    /// Only read-write access exists here, whereas PCLStorage also offers read-only access.
    /// </summary>
    public enum FileAccess
    {
        ReadAndWrite
    }

    public interface IFolder
    {
        Task<IFolder> CreateFolderAsync(string desiredName, CreationCollisionOption option);

        Task<IFile> CreateFileAsync(string desiredName, CreationCollisionOption option);

        Task<IFile> GetFileAsync(string name);

        Task<IList<IFile>> GetFilesAsync();
    }

    public interface IFile
    {
        string Name { get; }

        Task<Stream> OpenAsync(FileAccess fileAccess);

        Task DeleteAsync();
    }

    public interface IFileSystem
    {
        IFolder LocalStorage { get; }
    }

    public static class FileSystem
    {
        public static IFileSystem Current { get; } = new LocalFileSystem();

        private class LocalFileSystem : IFileSystem
        {
            public IFolder LocalStorage
            {
                get { return new Folder(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile)); }
            }
        }

        private class Folder : IFolder
        {
            private readonly string _path;

            public Folder(string path)
            {
                _path = path;
            }

            public Task<IFolder> CreateFolderAsync(string desiredName, CreationCollisionOption option)
            {
                var path = Path.Combine(_path, desiredName);
                if (option == CreationCollisionOption.ReplaceExisting && Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
                Directory.CreateDirectory(path);
                return Task.FromResult<IFolder>(new Folder(path));
            }

            public Task<IFile> CreateFileAsync(string desiredName, CreationCollisionOption option)
            {
                var path = Path.Combine(_path, desiredName);
                if (option == CreationCollisionOption.ReplaceExisting || !System.IO.File.Exists(path))
                {
                    System.IO.File.WriteAllBytes(path, new byte[0]);
                }
                return Task.FromResult<IFile>(new File(path));
            }

            public Task<IFile> GetFileAsync(string name)
            {
                var path = Path.Combine(_path, name);
                if (!System.IO.File.Exists(path))
                {
                    throw new FileNotFoundException("No file " + name, path);
                }
                return Task.FromResult<IFile>(new File(path));
            }

            public Task<IList<IFile>> GetFilesAsync()
            {
                return Task.FromResult<IList<IFile>>(Directory.GetFiles(_path).Select(p => (IFile)new File(p)).ToList());
            }
        }

        private class File : IFile
        {
            private readonly string _path;

            public File(string path)
            {
                _path = path;
            }

            public string Name
            {
                get { return Path.GetFileName(_path); }
            }

            public Task<Stream> OpenAsync(FileAccess fileAccess)
            {
                // The access argument is ignored and the file is always opened read-write.
                return Task.FromResult<Stream>(new FileStream(_path, FileMode.Open, System.IO.FileAccess.ReadWrite));
            }

            public Task DeleteAsync()
            {
                System.IO.File.Delete(_path);
                return Task.CompletedTask;
            }
        }
    }
}

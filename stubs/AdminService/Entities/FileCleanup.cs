// Stand-in for the maker's PriraVik.Solbeno.AdminService.Entities.FileCleanup: one folder to purge,
// the files to purge in it and the age in days from which they go.
namespace PriraVik.Solbeno.AdminService.Entities
{
    public class FileCleanup
    {
        public enum PathType
        {
            /// <summary>
            /// RelativePath, below the data root of the installation.
            /// </summary>
            Relative,
            /// <summary>
            /// AbsolutePath as it stands.
            /// </summary>
            Absolute
        }

        public int AgeToRemove { get; set; }

        public string FilePattern { get; set; }

        public string RelativePath { get; set; }

        public string AbsolutePath { get; set; }

        public PathType PathTypeSelection { get; set; }
    }
}

/*
 * Describes one expected input file by its name and full path, with flags for whether it is
 * required and whether it exists. Both flags start false. Exists is only a stored value; nothing
 * here checks the disk, so it reflects whatever a caller last set.
 */
namespace SyneLin.DataModel.Import
{
    public class csOmegaFile
    {
        private string fileName = string.Empty;       
        private bool required = false;
        private bool exists = false;
        private string fullPath = string.Empty;

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
             
        public bool Required
        {
            get { return required; }
            set { required = value; }
        }

        public bool Exists
        {
            get { return exists; }
            set { exists = value; }
        }
           
        public string FullPath
        {
            get { return fullPath; }
            set { fullPath = value; }
        }
    }
}

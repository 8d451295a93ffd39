/*
 * Keeps a page-template file's folder path and file name in two plain serializable fields, with no
 * extra logic, and reports IPageTemplateFile as its interface type through the base-class
 * override.
 */
namespace Composite.Data.GeneratedTypes
{
    [System.Serializable]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [Composite.Data.Streams.FileStreamManagerAttribute(typeof(Composite.Data.Types.IFileEmptyDataClassFileStreamManager))]
    public sealed class Composite_Data_Types_IPageTemplateFileEmptyClass : Composite.Data.Types.IFileEmptyDataClassBase, Composite.Data.Types.IPageTemplateFile, Composite.Data.Types.IFile, IData
    {
        /// <summary>
        /// The setters do no checking, so null or empty paths and names are stored and returned
        /// exactly as given.
        /// </summary>
        private string _folderpath;
        private string _filename;

        public string FolderPath
        {
            get
            {
                return _folderpath; 
            }
            set
            {
                _folderpath = value; 
            }
        }

        public string FileName
        {
            get
            {
                return _filename; 
            }
            set
            {
                _filename = value; 
            }
        }

        /// <summary>
        /// Returns IPageTemplateFile, not the more general IFile, though the class implements both.
        /// </summary>
        protected override System.Type _InterfaceType { get { return typeof(Composite.Data.Types.IPageTemplateFile); } }
    }
}

/*
 * Two interfaces: IFile pairs an AttachmentID with raw Media bytes and MediaX accessors, and
 * IAttachment carries AttachmentID, MessageID, FileName, MediaLenght and SaveAsSlience.
 */
namespace SOLBENO.Entity
{
    public interface IFile
    {
        string AttachmentID { get; set; }
        byte[] Media { get; set; }

        byte[] GetMediaX();
        void SetMediaX(byte[] value);
        
    }
    public interface IAttachment
    {
        string AttachmentID { get; set; }

        string MessageID { get; set; }

        string FileName { get; set; }

        decimal MediaLenght { get; set; }

        void SaveAsSlience(string fullFileName);
        
    }
}

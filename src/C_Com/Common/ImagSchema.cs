/*
 * Attachment record holding raw file bytes, the file name, owning LaterId, an ordinal Number and a
 * Kind value.
 */
namespace Common
{
    public class ImagSchema
    {
        public int Id { get; set; }
        public byte[] Img { get; set; }
        public string FileName { get; set; }
        public int LaterId { get; set; }
        public int Number { get; set; }
        public int Kind { get; set; }
    }
}

/*
 * Data holder pairing an Id with raw picture bytes.
 */
namespace Common
{
    public class LaterPicSchema
    {
        public int Id { get; set; }
        public byte[] Pic { get; set; }
    }
}

/*
 * Destination record tied to a Later and a unit by LaterId and UnitId, with dates kept as strings,
 * flags for archived and acted, nullable Kind and ErjaId, and linked objects that the loading code
 * fills in.
 */
namespace Common
{
    public class DestinationSchema
    {
        public int Id { get; set; }
        public int LaterId { get; set; }
        public int UnitId { get; set; }
        public int State { get; set; }
        public string AtfNo { get; set; }
        public string AtfDate { get; set; }
        public string PeyrovNo { get; set; }
        public string PeyrovDate { get; set; }
        public bool Archived { get; set; }
        public string ArchDate { get; set; }
        public int? Kind { get; set; }
        public string Type { get; set; }
        public string RespDate { get; set; }
        public int? ErjaId { get; set; }
        public bool Acted { get; set; }
        public string ActComment { get; set; }
        public string Peygiri { get; set; }
        public bool NP { get; set; }
        public UnitSchema Unit { get; set; }
        public LaterPicSchema StatePic { get; set; }
        public LaterKindSchema LaterKind { get; set; }
        /// <summary>
        /// FrmArchive.BindGrid reads Later.LNumber and Later.Subject.Name without null checks, so
        /// records shown there need both filled.
        /// </summary>
        public LaterSchema Later { get; set; }
        public ErjaSchema Erja { get; set; }
    }
}

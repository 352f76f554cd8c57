/*
 * Maps a view row keyed by three nullable int codes, with optional Config text. Goster is a plain
 * bool, so it has only two states.
 */
using Alpata.Model.General;
using GalbeLor.ErpEntegrasyon.Model.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.ErpEntegrasyon.Model.ViewModel
{
    [Table("VwErpGosterilecekTurlerInfo")]
    public class VwErpGosterilecekTurlerInfo : ModelBase
    {
        public int? EntegrasyonTipKod { get; set; }
        public int? AktarilacakTurKod { get; set; }
        public int? GonderimTipi { get; set; }
        public bool Goster { get; set; }
        public string? Config { get; set; }

    }
}

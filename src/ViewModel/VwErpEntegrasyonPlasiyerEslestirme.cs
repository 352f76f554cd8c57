/*
 * Maps a view row that pairs SistemKisiId with EntegrasyonPlasiyerKod under one parameter set,
 * with AdSoyad read alongside. Only Aciklama is nullable.
 */
using Alpata.Model.General;
using GalbeLor.ErpEntegrasyon.Model.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.ErpEntegrasyon.Model.ViewModel
{
    [Table("VwErpEntegrasyonPlasiyerEslestirme")]
    public class VwErpEntegrasyonPlasiyerEslestirme : ModelBase
    {
        public long EntegrasyonParametreleriId { get; set; }
        public long SistemKisiId { get; set; }
        public string EntegrasyonPlasiyerKod { get; set; }
        public string AdSoyad { get; set; }
        public string? Aciklama { get; set; }

    }
}

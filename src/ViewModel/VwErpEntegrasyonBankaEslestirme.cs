/*
 * Maps a view row that pairs SistemPosKod with EntegrasyonPosKod under one parameter set,
 * identified by EntegrasyonParametreleriId.
 */
using Alpata.Model.General;
using GalbeLor.ErpEntegrasyon.Model.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.ErpEntegrasyon.Model.ViewModel
{
    [Table("VwErpEntegrasyonBankaEslestirme")]
    public class VwErpEntegrasyonBankaEslestirme : ModelBase
    {
        public string? Aciklama { get; set; }

        public long EntegrasyonParametreleriId { get; set; }

        public string SistemPosKod { get; set; } //nullable olmicak
        public string EntegrasyonPosKod { get; set; } //nullable olmicak

    }
}

/*
 * Maps a view row that pairs SistemBirimId and SistemBirimKod with EntegrasyonBirimKod, typed by
 * the EEntegrasyonBirimEslestirmeTip enum. Every product column is nullable, so a row need not
 * name a product.
 */
using Alpata.Model.General;
using GalbeLor.ErpEntegrasyon.Model.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.ErpEntegrasyon.Model.ViewModel
{
    [Table("VwErpEntegrasyonBirimEslestirme")]
    public class VwErpEntegrasyonBirimEslestirme : ModelBase
    {
        public string? UrunKodAd { get; set; }
        public string? UrunKod { get; set; }
        public long? UrunId { get; set; }
        public string? Urun { get; set; }

        public EEntegrasyonBirimEslestirmeTip BirimEslestirmeTip { get; set; }

        public long SistemBirimId { get; set; }
        public string? SistemBirimKod { get; set; }
        public string? EntegrasyonBirimKod { get; set; }
    }
}

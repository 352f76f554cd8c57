/*
 * Maps a view row that pairs SistemDepoId with EntegrasyonDepoKod under one parameter set. DepoAdi
 * and Kod are nullable, so a row may lack them.
 */
using Alpata.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.ErpEntegrasyon.Model.ViewModel
{
    [Table("VwErpEntegrasyonDepoEslestirme")]
    public class VwErpEntegrasyonDepoEslestirme : ModelBase
    {
        public string? Aciklama { get; set; }

        public long EntegrasyonParametreleriId { get; set; }

        public long SistemDepoId { get; set; }
        public string EntegrasyonDepoKod { get; set; }
        public string? DepoAdi { get; set; }
        public string? Kod { get; set; }

    }
}

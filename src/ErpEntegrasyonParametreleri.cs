/*
 * Holds one set of integration parameters as a row of the mapped table, and inherits ModelBase. It
 * carries credentials, a base address and service endpoint, database details, document design
 * numbers, default codes and ids, and flags that switch optional behaviour. The class has no
 * logic: other code reads and writes these properties. Whether a property is nullable decides if
 * an unset value can be told apart from a default.
 */
using Alpata.Model.General;
using GalbeLor.ErpEntegrasyon.Model.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.ErpEntegrasyon.Model
{
    [Table("TblErpEntegrasyonParametreleri")]
    public class ErpEntegrasyonParametreleri : ModelBase
    {
        public string? Kod { get; set; }
        public string? Aciklama { get; set; }
        /// <summary>
        /// SubeKod and FirmaKod are declared without ?, unlike the strings around them, so with
        /// nullable reference types on, callers are expected to supply them.
        /// </summary>
        public string SubeKod { get; set; }
        
        public string? KullaniciAdi { get; set; }
        public string? Sifre { get; set; }
        public string FirmaKod { get; set; }
        public int? CalismaYili { get; set; }
        public string? DistributorKod { get; set; }

        public string? Versiyon { get; set; }

        public string? DatabaseAdi { get; set; }
        public string? DatabaseKullanici { get; set; }
        public string? DatabaseSifre { get; set; }

        public int EntegrasyonTipi { get; set; }
        /// <summary>
        /// WebHookId is a plain long, so an unset value reads as 0, whereas ErpWebHookId below can
        /// hold null.
        /// </summary>
        public long WebHookId { get; set; }
        public long? ErpWebHookId { get; set; }
        public string? EventName { get; set; }

        public string BaseAddress { get; set; }

        public int? EFaturaDizaynNo { get; set; }
        public int? EFaturaKamuDizaynNo { get; set; }
        public int? EArsivDizaynNo { get; set; }
        public int? EIrsaliyeDizaynNo { get; set; }

        public string ServiceUrl { get; set; }
        public string ServiceName { get; set; }

        public string? RiskKodu { get; set; }
        public string? DepoKodu { get; set; }

        public string? SeriNo { get; set; }
        public string? SeriNo2 { get; set; }

        public long? KasaId { get; set; }
        public long? BankaId { get; set; }
        public long? BankaSubeId { get; set; }
        public long? PosId { get; set; }
        public string? SoforKodu { get; set; }
        public string? AracKodu { get; set; }

        /// <summary>
        /// Each bool? in this class has three states: true, false, or null when never set, so
        /// readers must choose what null means.
        /// </summary>
        public bool? AlisFaturalariIrsaliyeOlarakAktar { get; set; }

        public string? PMSatisIsk7 { get; set; }
        public string? PMSatisIsk8 { get; set; }
        public string? PMAlisIsk7 { get; set; }
        public string? PMAlisIsk8 { get; set; }

        public bool? PMSatisIskontoTutarindanHesapla { get; set; }
        public bool? PMAlisIskontoTutarindanHesapla { get; set; }


        public bool? PanaromaTahsilatlardaNumarayaTarihBas { get; set; }
        public bool? PanaromaKrediKartiTahsilatlardaNumarayaTarihBas { get; set; }

        public bool? AracBilgisiniAracKodundanAl { get; set; }

        public string VarsayilanTasiyiciKodu { get; set; }


        public string IsyeriKodu { get; set; }
        public string BolumKodu { get; set; }
        public string FabrikaKodu { get; set; }
        public bool FaturaSiparisDonustur { get; set; }
        public long GonderimTipiId { get; set; }


    }
}

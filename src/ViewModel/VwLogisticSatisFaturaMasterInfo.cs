/*
 * Maps one row of the named view as a flat master record. It holds header dates and amounts, the
 * delivery address as ids plus codes and names, the Cari party, document status, e-document
 * fields, the Temsilci and print details. The class has no logic; nullability marks which columns
 * may be absent.
 */
using Alpata.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Numerics;



namespace GalbeLor.ErpEntegrasyon.Model.ViewModel
{
    [Table("VwLogisticSatisFaturaMasterInfo")]
    public class VwLogisticSatisFaturaMasterInfo : ModelBase
    {
        public string FaturaNo { get; set; }
        /// <summary>
        /// Ids such as TipId, CariId and the Teslim ids are non-nullable long and cannot hold null.
        /// Only EEvrakDurum, KisiId, TemsilciId, YazdirmaKullanicisi and RiskId are long?.
        /// </summary>
        public long TipId { get; set; }
        public long CariId { get; set; }
        public DateTime Tarih { get; set; }
        public DateTime TeslimTarih { get; set; }
        public DateTime VadeTarih { get; set; }
        public long TeslimAdresId { get; set; }
        public string TeslimAdres { get; set; }
        public long TeslimUlkeId { get; set; }
        public long TeslimIlId { get; set; }
        public long TeslimIlceId { get; set; }
        public long TeslimMahKoyId { get; set; }
        public string TeslimKapiNo { get; set; }
        public string TeslimDaireNo { get; set; }
        /// <summary>
        /// Amounts are double, so arithmetic on them carries binary rounding: 0.1 plus 0.2 gives
        /// 0.30000000000000004, and comparing totals for equality needs a tolerance.
        /// </summary>
        public Double BrutTutar { get; set; }
        public Double VergiTutar { get; set; }
        public Double AraToplam { get; set; }
        public Double NetTutar { get; set; }
        public Double GenelToplam { get; set; }
        public Double IskontoTutar { get; set; }
        public bool Iptal { get; set; }
        public bool Onay { get; set; }
        public string CariKodu { get; set; }
        public string CariUnvan { get; set; }
        public string UlkeKodu { get; set; }
        public string UlkeAdi { get; set; }
        public string IlKodu { get; set; }
        public string IlAdi { get; set; }
        public string IlceKodu { get; set; }
        public string IlceAdi { get; set; }
        public string MahalleKodu { get; set; }
        public string MahalleAdi { get; set; }
        public string TipAdi { get; set; }
        public long YuklemeEmriId { get; set; }
        public long BelgeDurumId { get; set; }
        public string BelgeDurumu { get; set; }
        public long IrsaliyeId { get; set; }
        public string IrsaliyeNo { get; set; }
        public long SevkNo { get; set; }
        public string ETTN { get; set; }
        public string EntegreNumara { get; set; }
        public string IrsaliyeEntegreNumara { get; set; }
        public string TahsilatDurumu { get; set; }
        public long? EEvrakDurum { get; set; }
        public string EEvrakBelgeDurum { get; set; }
        public string EvrakNo { get; set; }
        public string OlusturanKisiBilgi { get; set; }
        /// <summary>
        /// AracId and SoforId are strings despite the Id suffix, unlike the long ids elsewhere in
        /// this class.
        /// </summary>
        public string AracId { get; set; }
        public string SoforId { get; set; }
        public string SiparisNo { get; set; }
        public bool NamaSevk { get; set; }
        public bool EFaturaMukellefi { get; set; }
        public long? KisiId { get; set; }
        public string EntegrasyonHataAciklama { get; set; }
        public long OlusturanIdBilgi { get; set; }
        public long DegistirenIdBilgi { get; set; }
        public string Aciklama4 { get; set; }
        public string Aciklama5 { get; set; }
        public string RiskKodu { get; set; }
        public string RiskAciklama { get; set; }
        public long? TemsilciId { get; set; }
        public string TemsilciAd { get; set; }
        public string TemsilciSoyad { get; set; }
        public string TemsilciAdSoyad { get; set; }
        /// <summary>
        /// YazdirmaSayisi is a non-nullable long, so it is 0 on an instance created in code until
        /// it is set.
        /// </summary>
        public long YazdirmaSayisi { get; set; }
        public long? YazdirmaKullanicisi { get; set; }
        /// <summary>
        /// EntegrasyonTip is a plain int. EntegrasyonTipAciklama is read as its own text column and
        /// is not derived from it in this class.
        /// </summary>
        public int EntegrasyonTip { get; set; }
        public string EntegrasyonTipAciklama { get; set; }
        public string EntegreKaynak { get; set; }
        public long? RiskId { get; set; }

        public string ErpKodu { get; set; }

    }

}

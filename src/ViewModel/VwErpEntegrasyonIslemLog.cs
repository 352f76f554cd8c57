/*
 * Maps two log views. VwErpEntegrasyonIslemLog has eighteen properties, and
 * VwErpEntegrasyonIslemLogNetsis holds its first twelve with the same names and types, so those
 * fields can be copied across by name. Unlike the other view classes here, neither inherits
 * ModelBase.
 */
using GalbeLor.ErpEntegrasyon.Model.Enums;
using System;
using System.ComponentModel.DataAnnotations.Schema;



namespace GalbeLor.ErpEntegrasyon.Model.ViewModel
{
    [Table("VwErpEntegrasyonIslemLog")]
    public class VwErpEntegrasyonIslemLog
    {
        public string IslemId { get; set; }
        /// <summary>
        /// Tip and Durum are enums, while TipAdi and DurumAdi are separate text columns read
        /// alongside them, not derived from the enums in this class.
        /// </summary>
        public EntegrasyonTablolar Tip { get; set; }
        public string Mesaj { get; set; }
        public EAktarimIslemLogDurum Durum { get; set; }
        public int Tur { get; set; }
        public string TipAdi { get; set; }
        public string DurumAdi { get; set; }
        public DateTime? OlusturmaTarih { get; set; }
        public string Risk { get; set; }
        public string Aciklama { get; set; }
        public string BelgeNo { get; set; }
        public DateTime? Tarih { get; set; }
        public long? Type { get; set; }
        public string Adi { get; set; }
        public string Modul { get; set; }
        public string Kod { get; set; }
        public string TypeAdi { get; set; }
        public string TypeKodu { get; set; }

    }
    [Table("VwErpEntegrasyonIslemLogNetsis")]
    public class VwErpEntegrasyonIslemLogNetsis
    {
        public string IslemId { get; set; }
        public EntegrasyonTablolar Tip { get; set; }
        public string Mesaj { get; set; }
        public EAktarimIslemLogDurum Durum { get; set; }
        public int Tur { get; set; }
        public string TipAdi { get; set; }
        public string DurumAdi { get; set; }
        public DateTime? OlusturmaTarih { get; set; }
        public string Risk { get; set; }
        public string Aciklama { get; set; }
        public string BelgeNo { get; set; }
        public DateTime? Tarih { get; set; }
    }
}

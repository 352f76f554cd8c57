/*
 * Maps three row shapes onto the named views through [Table], and each inherits ModelBase. The
 * first is one row per webhook run, with payload, delivery, response and source details plus
 * related risk and PlasiyerKodu columns. The other two share date, PlasiyerKodu and risk columns
 * plus int? counters, and they differ only in that the UstInfo shape has no Source.
 */
using Alpata.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;


namespace GalbeLor.ErpEntegrasyon.Model.ViewModel
{
    [Table("VwEntegrasyonWebhookTaskRunInfo")]
    public class VwEntegrasyonWebhookTaskRunInfo : ModelBase
    {
        public long? WebhookId { get; set; }
        public long? TriggerId { get; set; }
        public string Payload { get; set; }

        public string Source { get; set; }
        public long? SourceId { get; set; }

        public string ResponseStatus { get; set; }
        public string ResponseMessage { get; set; }

        public DateTime? DeliveryTime { get; set; }

        /// <summary>
        /// GroupGuid is a non-nullable Guid, so this class cannot hold a null for it.
        /// </summary>
        public Guid GroupGuid { get; set; }
        public string SourceKey { get; set; }
        public DateTime? SourceDate { get; set; }

        public string SourceResponseMessage { get; set; }
        public int? ResponseStatusCode { get; set; }

        public string Event { get; set; }
        public string PayloadUrl { get; set; }
        public string AuthenticationHeader { get; set; }

        public int Direction { get; set; }

        public string? OlusturanKullaniciBilgi { get; set; }
        public long? OlusturanKullaniciIdBilgi { get; set; }

        public string? Adi { get; set; }
        /// <summary>
        /// Basarili is a bool? here but an int? in the two classes below, so it cannot be copied
        /// between them without a conversion.
        /// </summary>
        public bool? Basarili { get; set; }
        public DateTime? SendTime { get; set; }
        public long? PlasiyerId { get; set; }
        public string? PlasiyerKodu { get; set; }
        public long? RiskId { get; set; }
        public string AdSoyad { get; set; }
        public string RiskAdi { get; set; }
        public string RiskKodu { get; set; }
    }
    [Table("VwEntegrasyonWebhookTaskRunModelInfo")]
    public class VwEntegrasyonWebhookTaskRunModelInfo : ModelBase
    {

        public DateTime? Tarih { get; set; }
        public string? PlasiyerKodu { get; set; }
        public string Source { get; set; }
        public string RiskKodu { get; set; }
        public string RiskAdi { get; set; }
        public string AdSoyad { get; set; }
        /// <summary>
        /// Basarili, Basarisiz, Tetilenen and Toplam are nullable ints, so a missing count reads as
        /// null rather than 0, and any code that adds them must handle null.
        /// </summary>
        public int? Basarili { get; set; }
        public int? Basarisiz { get; set; }
        public DateTime? SourceDate { get; set; }
        public int? Tetilenen { get; set; }
        public int? Toplam { get; set; }
    }
    [Table("VwEntegrasyonWebhookTaskRunUstInfo")]
    public class VwEntegrasyonWebhookTaskRunUstInfo : ModelBase
    {

        public DateTime? Tarih { get; set; }
        public string? PlasiyerKodu { get; set; }
        public string RiskKodu { get; set; }
        public string RiskAdi { get; set; }
        public string AdSoyad { get; set; }
        public int? Basarili { get; set; }
        public int? Basarisiz { get; set; }
        public DateTime? SourceDate { get; set; }
        public int? Tetilenen { get; set; }
        public int? Toplam { get; set; }
    }
}

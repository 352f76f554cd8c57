/*
 * Checks that the three export roots deserialize into the model classes through XmlSerializer. It
 * covers how headers, details and discount rows nest and what absent or empty elements become. It
 * also checks that a wrong root name or an unparsable empty numeric value makes the read throw.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace GalbeLor.ErpEntegrasyon.Model.Tests
{
    public class ExcelXmlTests
    {
        /// <summary>
        /// Deserializes a literal XML string as T. Any mismatch surfaces as the serializer's
        /// InvalidOperationException, which the tests below rely on.
        /// </summary>
        private static T Oku<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml))!;
        }

        [Fact]
        public void FaturaDosyasiBaslikDetayVeIskproIleOkunur()
        {
            var faturalar = Oku<FATURALAR>(
                "<FATURALAR>" +
                "<BASLIK><TXTMATBUNO>F1</TXTMATBUNO><TRHISLEMTARIHI>2026-12-01T00:00:00</TRHISLEMTARIHI>" +
                "<DBLNETTUTAR>118.5</DBLNETTUTAR><DBLBELGEDOVIZKUR></DBLBELGEDOVIZKUR>" +
                "<DETAY><TXTURUNKOD>U1</TXTURUNKOD><DBLMIKTAR>2.5</DBLMIKTAR>" +
                "<ISKPRO><DBLISKYUZDE>10</DBLISKYUZDE></ISKPRO></DETAY>" +
                "<DETAY><TXTURUNKOD>U2</TXTURUNKOD><DBLISKYUZDE9>5</DBLISKYUZDE9></DETAY>" +
                "</BASLIK>" +
                "<BASLIK><TXTMATBUNO>F2</TXTMATBUNO></BASLIK>" +
                "</FATURALAR>");

            Assert.Equal(2, faturalar.BASLIK.Count);
            var baslik = faturalar.BASLIK[0];
            Assert.Equal("F1", baslik.TXTMATBUNO);
            Assert.Equal(new DateTime(2026, 12, 1), baslik.TRHISLEMTARIHI);
            Assert.Equal(118.5, baslik.DBLNETTUTAR);
            // TRHVADETARIHI is absent from the XML, so the date keeps its default of
            // DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, baslik.TRHVADETARIHI);
            // On the header, DBLBELGEDOVIZKUR is a string, so the empty element reads as an empty
            // string rather than failing.
            Assert.Equal("", baslik.DBLBELGEDOVIZKUR);
            Assert.Equal(2, baslik.DETAY.Count);
            Assert.Equal("U1", baslik.DETAY[0].TXTURUNKOD);
            Assert.Equal(2.5, baslik.DETAY[0].DBLMIKTAR);
            // ISKPRO is a collection nested inside DETAY: one element gives one entry, with
            // DBLISKYUZDE 10.
            Assert.Equal(10, Assert.Single(baslik.DETAY[0].ISKPRO).DBLISKYUZDE);
            Assert.Equal("U2", baslik.DETAY[1].TXTURUNKOD);
            Assert.Equal("F2", faturalar.BASLIK[1].TXTMATBUNO);
        }

        [Fact]
        public void IrsaliyeDosyasiKokAdiylaFaturadanAyrilir()
        {
            const string xml = "<IRSALIYELER><BASLIK><TXTMATBUNO>I1</TXTMATBUNO></BASLIK></IRSALIYELER>";

            Assert.Equal("I1", Assert.Single(Oku<IRSALIYELER>(xml).BASLIK).TXTMATBUNO);
            // The same XML under the FATURALAR serializer throws because the root name differs.
            // This is how the two formats, which share the BASLIK content, are told apart.
            Assert.Throws<InvalidOperationException>(() => Oku<FATURALAR>(xml));
        }

        [Fact]
        public void TahsilatDosyasiOkunurBosKurDosyayiReddeder()
        {
            var tahsilatlar = Oku<TAHSILATLAR>(
                "<TAHSILATLAR>" +
                "<TAHSILAT><TXTMAKBUZNO>M1</TXTMAKBUZNO><DBLTUTAR>250.75</DBLTUTAR><DBLBELGEDOVIZKUR>1.5</DBLBELGEDOVIZKUR></TAHSILAT>" +
                "<TAHSILAT><TXTMAKBUZNO>M2</TXTMAKBUZNO><DBLTUTAR>100</DBLTUTAR></TAHSILAT>" +
                "</TAHSILATLAR>");

            Assert.Equal(2, tahsilatlar.TAHSILAT.Count);
            Assert.Equal("M1", tahsilatlar.TAHSILAT[0].TXTMAKBUZNO);
            Assert.Equal(250.75, tahsilatlar.TAHSILAT[0].DBLTUTAR);
            Assert.Equal(1.5, tahsilatlar.TAHSILAT[0].DBLBELGEDOVIZKUR);
            Assert.Equal("M2", tahsilatlar.TAHSILAT[1].TXTMAKBUZNO);

            // Here DBLBELGEDOVIZKUR is numeric, so the empty element cannot be parsed and the
            // whole file is rejected.
            Assert.Throws<InvalidOperationException>(() => Oku<TAHSILATLAR>(
                "<TAHSILATLAR><TAHSILAT><TXTMAKBUZNO>M3</TXTMAKBUZNO><DBLBELGEDOVIZKUR></DBLBELGEDOVIZKUR></TAHSILAT></TAHSILATLAR>"));
        }
    }
}

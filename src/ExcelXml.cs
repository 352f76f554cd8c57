/*
 * Describes XML shapes that XmlSerializer reads and writes. FATURALAR and IRSALIYELER are root
 * elements that share the BASLIK header type. Each BASLIK nests its DETAY lines and each DETAY
 * nests its ISKPRO entries, so one document is a three-level tree. TAHSILATLAR is a separate root
 * whose TAHSILAT entries are flat. Properties without an attribute map to child elements named
 * exactly as the property, so renaming a property changes the XML it reads and writes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GalbeLor.ErpEntegrasyon.Model
{
    [XmlRoot("FATURALAR")]
    public class FATURALAR
    {
        /// <summary>
        /// [XmlElement] on the list makes each BASLIK a direct child of the root, with no wrapping
        /// element. The initializer keeps the list non-null when a root is built in code and
        /// serialized with no headers.
        /// </summary>
        [XmlElement("BASLIK")]
        public List<BASLIK> BASLIK { get; set; } = new List<BASLIK>();
    }

    [XmlRoot("IRSALIYELER")]
    public class IRSALIYELER
    {
        /// <summary>
        /// Same element name and type as FATURALAR.BASLIK, so code that builds a BASLIK can place
        /// it under either root.
        /// </summary>
        [XmlElement("BASLIK")]
        public List<BASLIK> BASLIK { get; set; } = new List<BASLIK>();
    }


    /// <summary>
    /// When read, an element missing from the XML leaves its property at the default: 0 for
    /// numbers, null for strings and DateTime.MinValue for dates.
    /// </summary>
    public class BASLIK
    {
        public int LNGDISTKOD { get; set; } // SUBEKODU
        public int LNGYIL { get; set; }
        public int LNGBELGEKOD { get; set; }
        public string TXTMATBUNO { get; set; } //evrakno
        public int LNGMUSTERIKOD { get; set; }
        public string TXTMUSTERIKOD { get; set; }
        public int LNGDEPOKOD { get; set; }
        public string TXTDEPOKOD { get; set; }

        /// <summary>
        /// DateTime values are written and parsed as xs:dateTime text, so an element holding a date
        /// in another format fails to deserialize.
        /// </summary>
        public DateTime TRHISLEMTARIHI { get; set; }

        public int LNGSTKOD { get; set; }
        public string TXTSTKOD { get; set; }
        public DateTime TRHVADETARIHI { get; set; }
        public DateTime TRHSEVKTARIHI { get; set; }
        public string TXTACIKLAMA { get; set; }
        public int BYTODEMETIP { get; set; }
        public int BYTBASIMKOD { get; set; }
        public int BYTDURUM { get; set; }
        public string BYTIPTALNEDENI { get; set; }
        public int BYTACIKKAPALI { get; set; }
        public int BYTGIRISTIPI { get; set; }
        public int LNGVADEGUNU { get; set; }
        /// <summary>
        /// LNGIADENEDENI is a string here but an int on DETAY, so the header accepts any text under
        /// this element while a line must hold a whole number.
        /// </summary>
        public string LNGIADENEDENI { get; set; }
        public int LNGURUNCESITSAYISI { get; set; }
        /// <summary>
        /// Doubles are read and written through XmlConvert's invariant format, so the decimal
        /// separator in the XML must be a dot, e.g. 1250.75 rather than 1250,75.
        /// </summary>
        public double DBLBRUTTUTAR { get; set; }
        public double DBLISKONTOTUTARI { get; set; }
        public double DBLKDVTUTARI { get; set; }
        public double DBLOTVTUTAR { get; set; }
        public double DBLKOMISYONTUTARI { get; set; }
        public double DBLNETTUTAR { get; set; }
        public double DBLISKONTOYUZDE1 { get; set; }
        public double DBLISKONTOYUZDE2 { get; set; }
        public double DBLISKONTOYUZDE3 { get; set; }
        public int BYTONAY { get; set; }
        public int LNGHAREKETTIP { get; set; }
        public string LNGMALTALEPKOD { get; set; }
        public string LNGSIPARISKOD { get; set; }
        public string LNGIRSALIYEKOD { get; set; }
        public string LNGBANKAHESAPKOD { get; set; }
        public string LNGBANKAKOD { get; set; }
        public string LNGISAKISKOD { get; set; }
        public int LNGSONKULLANICIKOD { get; set; }
        public int LNGILKKULLANICIKOD { get; set; }
        public string LNGYUKLEMEKODU { get; set; }
        public string TXTSIPARISMUSTERIKOD { get; set; }
        public string TXTIRSALIYEMUSTERIKOD { get; set; }
        /// <summary>
        /// DBLBELGEDOVIZKUR is a string here while TAHSILAT declares it as double, so the header
        /// keeps the rate text as it appears, without numeric parsing.
        /// </summary>
        public string DBLBELGEDOVIZKUR { get; set; }
        public string TXTBELGEPARABIRIMI { get; set; }
        public int BYTTUR { get; set; }

        public string TXTOZELKOD { get; set; } // BELGEREFERANSKODU

        public string LNGARACKODU { get; set; }
        public int BYTEBELGE { get; set; }
        public int BYTSATISTIP { get; set; }
        public string TXTIRSALIYEMATBUNO { get; set; }
        public DateTime TRHIRSALIYETARIHI { get; set; }
        public double DBLDISTVADEFARKI { get; set; }
        public DateTime TRHSONISLEMTARIHI { get; set; }
        public DateTime TRHILKISLEMTARIHI { get; set; }
        public string TXTEARSIVUUID { get; set; }
        public int BYTEBELGEDURUM { get; set; }



        /// <summary>
        /// DETAY has no initializer, unlike the root lists, so a header created in code has a null
        /// line list until one is assigned.
        /// </summary>
        [XmlElement("DETAY")]
        public List<DETAY> DETAY { get; set; }
    }

    /// <summary>
    /// A line is linked to its header by nesting in the XML; these classes do not check the numeric
    /// keys it carries against the parent.
    /// </summary>
    public class DETAY
    {
        public int LNGDISTKOD { get; set; } // SUBEKODU
        public int LNGYIL { get; set; } // YIL
        public int LNGBELGEDETAYKOD { get; set; }
        public int LNGFATURAKOD { get; set; }
        public int BYTTUR { get; set; }
        public int LNGKALEMSIRA { get; set; }

        public int LNGURUNKOD { get; set; } //STOK KODU
        public string TXTURUNKOD { get; set; }  //STOK KODU -> SERVİS OKURKEN BUNU ALIYORUZ

        public double DBLMIKTAR { get; set; }
        public string TXTURUNBIRIM { get; set; }
        public double DBLCEVRIM { get; set; }
        public int BYTBIRIMSIRA { get; set; }
        public double DBLBIRIMFIYAT { get; set; }
        public double DBLKDVORANI { get; set; }
        public double DBLOTV { get; set; }
        public double DBLNETFIYAT { get; set; }
        public int LNGDEPOKOD { get; set; }
        public string TXTDEPOKOD { get; set; }
        public int BYTKAYITTIP { get; set; }
        public int LNGSTOKTIP { get; set; }
        public int BYTDETAYURUN { get; set; }
        public string TXTOZELKOD { get; set; }
        public int LNGVADEGUNU { get; set; }
        public int LNGIADENEDENI { get; set; }
        public double DBLKOMISYONTUTARI { get; set; }
        /// <summary>
        /// The eight numbered DBLISKYUZDE/DBLISKTUTAR pairs sit beside the ISKPRO list. Nothing
        /// here computes one from the other, so each percentage and amount is read and written as
        /// given.
        /// </summary>
        public double DBLISKYUZDE1 { get; set; }
        public double DBLISKTUTAR1 { get; set; }
        public double DBLISKYUZDE2 { get; set; }
        public double DBLISKTUTAR2 { get; set; }
        public double DBLISKYUZDE3 { get; set; }
        public double DBLISKTUTAR3 { get; set; }
        public double DBLISKYUZDE4 { get; set; }
        public double DBLISKTUTAR4 { get; set; }
        public double DBLISKYUZDE5 { get; set; }
        public double DBLISKTUTAR5 { get; set; }
        public double DBLISKYUZDE6 { get; set; }
        public double DBLISKTUTAR6 { get; set; }
        public double DBLISKYUZDE7 { get; set; }
        public double DBLISKTUTAR7 { get; set; }
        public double DBLISKYUZDE8 { get; set; }
        public double DBLISKTUTAR8 { get; set; }

        /// <summary>
        /// These three are strings despite the DBL prefix, so their text is kept as it is rather
        /// than parsed like DBLBIRIMFIYAT.
        /// </summary>
        public string DBLSATIRDOVIZKUR { get; set; }
        public string TXTSATIRPARABIRIMI { get; set; }
        public string DBLDOVIZLIBIRIMFIYAT { get; set; }


        /// <summary>
        /// Repeated ISKPRO children sit directly under DETAY, and with no initializer the list
        /// starts null on a line built in code.
        /// </summary>
        [XmlElement("ISKPRO")]
        public List<ISKPRO> ISKPRO { get; set; }
    }

    /// <summary>
    /// ISKPRO is the innermost level: only ints and doubles, with no nested lists.
    /// </summary>
    public class ISKPRO
    {
        public int LNGDISTKOD { get; set; }
        public int LNGYIL { get; set; }
        public int LNGBELGEDETAYKOD { get; set; }
        public int LNGBELGEDETAYISKPROKOD { get; set; }
        public int LNGKALEMSIRA { get; set; }
        public int LNGISKPROSIRA { get; set; }
        public int LNGSIRA { get; set; }
        public double DBLISKYUZDE { get; set; }
        public double DBLISKTUTAR { get; set; }
        public int LNGISKPROKOD { get; set; }
        public int LNGHEDIYEURUNKALEMSIRA { get; set; }
        public int BYTUYGULAMATIP { get; set; }
        public int LNGKADEMESIRA { get; set; }
        public int LNGHEDIYESIRA { get; set; }
        public int BYTCAKISMATIP { get; set; }
        public int BYTONCELIKSIRA { get; set; }
    }


    [XmlRoot("TAHSILATLAR")]
    public class TAHSILATLAR
    {
        /// <summary>
        /// TAHSILAT entries sit directly under TAHSILATLAR, and this list has no initializer,
        /// unlike the FATURALAR and IRSALIYELER lists.
        /// </summary>
        [XmlElement("TAHSILAT")]
        public List<TAHSILAT> TAHSILAT { get; set; }
    }

    public class TAHSILAT
    {
        public int LNGDISTKOD { get; set; } // SUBEKODU
        public int LNGYIL { get; set; }
        public int LNGKOD { get; set; }
        public int BYTTIP { get; set; }
        public int LNGISLEMTIP { get; set; }
        public int BYTACIKKAPALI { get; set; }
        public int LNGMUSTERIKOD { get; set; }
        public string TXTMUSTERIKOD { get; set; }
        public string TXTSTKOD { get; set; }
        public int LNGSTKOD { get; set; }
        public int LNGTAHSILATSTKOD { get; set; }
        public string TXTMAKBUZNO { get; set; }
        public string TXTBELGENO { get; set; }
        public string TXTACIKLAMA { get; set; }
        public double DBLTUTAR { get; set; }
        public int BYTBAKIYEKOD { get; set; }
        public int BYTGIRISTIP { get; set; }
        public int BYTBASIMDURUM { get; set; }
        public int BYTDURUM { get; set; }
        public int BYTODENDI { get; set; }
        public string TXTBANKA { get; set; }
        public string TXTBANKASUBE { get; set; }
        public string TXTESASBORCLU { get; set; }
        public string TXTKESIDEYERI { get; set; }
        public string TXTCEKNO { get; set; }
        public string TXTKARTNO { get; set; }
        public DateTime TRHSONISLEMTARIHI { get; set; }
        public int LNGSONKULLANICIKOD { get; set; }
        public DateTime TRHILKISLEMTARIHI { get; set; }
        public int LNGILKKULLANICIKOD { get; set; }
        public string TXTREFERANS { get; set; }
        public string LNGFATURAKOD { get; set; }
        public string TXTHESAPNO { get; set; }
        public double DBLBELGEDOVIZKUR { get; set; }
        public string TXTBELGEPARABIRIMI { get; set; }
        public DateTime TRHISLEMTARIHI { get; set; }
        public DateTime TRHVADETARIHI { get; set; }
        public DateTime TRHODEMETARIHI { get; set; }

    }

}

/*
 * Reads the XML file named by the first argument and prints its records, picking among three root
 * types. Each candidate type gets its own serializer and a fresh reader over the file. The first
 * type whose root element matches is deserialized and printed, and the run ends with 0. A file
 * that matches none prints a message and returns 1.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace GalbeLor.ErpEntegrasyon.Model.Example
{
    /// <summary>
    /// Reads the export file named on the command line as the root element tells: invoices,
    /// dispatches or collections.
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            foreach (var type in new[] { typeof(FATURALAR), typeof(IRSALIYELER), typeof(TAHSILATLAR) })
            {
                var serializer = new XmlSerializer(type);
                // Opened once per candidate so that each check and read starts from the beginning
                // of the file.
                using (var reader = XmlReader.Create(args[0]))
                {
                    if (!serializer.CanDeserialize(reader))
                        continue;

                    switch (serializer.Deserialize(reader))
                    {
                        case FATURALAR faturalar:
                            Yaz(faturalar.BASLIK);
                            break;
                        case IRSALIYELER irsaliyeler:
                            Yaz(irsaliyeler.BASLIK);
                            break;
                        case TAHSILATLAR tahsilatlar:
                            // The null check covers a list left unset; the empty list then prints
                            // nothing.
                            foreach (var t in tahsilatlar.TAHSILAT ?? new List<TAHSILAT>())
                                Console.WriteLine($"{t.TXTMAKBUZNO} {t.TRHISLEMTARIHI:yyyy-MM-dd} {t.TXTMUSTERIKOD} {t.DBLTUTAR}");
                            break;
                    }
                    return 0;
                }
            }

            Console.WriteLine("Not an export file: the root must be FATURALAR, IRSALIYELER or TAHSILATLAR.");
            return 1;
        }

        /// <summary>
        /// Prints each header line and then its detail lines, indented by two spaces. Invoices and
        /// dispatches both use it because they share the BASLIK shape.
        /// </summary>
        private static void Yaz(List<BASLIK> basliklar)
        {
            foreach (var b in basliklar)
            {
                Console.WriteLine($"{b.TXTMATBUNO} {b.TRHISLEMTARIHI:yyyy-MM-dd} {b.TXTMUSTERIKOD} {b.DBLNETTUTAR}");
                foreach (var d in b.DETAY ?? new List<DETAY>())
                    Console.WriteLine($"  {d.TXTURUNKOD} {d.DBLMIKTAR} {d.TXTURUNBIRIM} {d.DBLBIRIMFIYAT}");
            }
        }
    }
}

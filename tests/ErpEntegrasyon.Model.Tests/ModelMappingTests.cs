/*
 * Maps the integration models onto an in-memory SQLite database through EF Core and checks that
 * they round-trip. Each test instance opens one connection and creates the schema on it. Every
 * context built with that open connection sees the same data until Dispose closes it. Parameter
 * rows are written through EF, while view rows are inserted with raw SQL and read back through the
 * DbSets, including enum columns stored as integers.
 */
using System;
using System.Linq;
using GalbeLor.ErpEntegrasyon.Model.Enums;
using GalbeLor.ErpEntegrasyon.Model.ViewModel;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace GalbeLor.ErpEntegrasyon.Model.Tests
{
    /// <summary>
    /// The caller's part: a DbContext over the models, on one open in-memory SQLite connection.
    /// </summary>
    public class EntegrasyonContext : DbContext
    {
        /// <summary>
        /// Supplied from outside, so disposing a context leaves the connection open and the
        /// database survives between contexts.
        /// </summary>
        private readonly SqliteConnection baglanti;

        public EntegrasyonContext(SqliteConnection baglanti)
        {
            this.baglanti = baglanti;
        }

        public DbSet<ErpEntegrasyonParametreleri> Parametreler => Set<ErpEntegrasyonParametreleri>();
        public DbSet<VwErpEntegrasyonBankaEslestirme> BankaEslestirmeler => Set<VwErpEntegrasyonBankaEslestirme>();
        public DbSet<VwErpEntegrasyonBirimEslestirme> BirimEslestirmeler => Set<VwErpEntegrasyonBirimEslestirme>();
        public DbSet<VwErpEntegrasyonDepoEslestirme> DepoEslestirmeler => Set<VwErpEntegrasyonDepoEslestirme>();
        public DbSet<VwErpEntegrasyonPlasiyerEslestirme> PlasiyerEslestirmeler => Set<VwErpEntegrasyonPlasiyerEslestirme>();
        public DbSet<VwErpEntegrasyonIslemLog> IslemLoglari => Set<VwErpEntegrasyonIslemLog>();
        public DbSet<VwErpEntegrasyonIslemLogNetsis> NetsisIslemLoglari => Set<VwErpEntegrasyonIslemLogNetsis>();
        public DbSet<VwEntegrasyonWebhookTaskRunInfo> WebhookCalismalari => Set<VwEntegrasyonWebhookTaskRunInfo>();
        public DbSet<VwEntegrasyonWebhookTaskRunModelInfo> WebhookModelOzetleri => Set<VwEntegrasyonWebhookTaskRunModelInfo>();
        public DbSet<VwEntegrasyonWebhookTaskRunUstInfo> WebhookUstOzetleri => Set<VwEntegrasyonWebhookTaskRunUstInfo>();
        public DbSet<VwErpGosterilecekTurlerInfo> GosterilecekTurler => Set<VwErpGosterilecekTurlerInfo>();
        public DbSet<VwLogisticSatisFaturaMasterInfo> SatisFaturalari => Set<VwLogisticSatisFaturaMasterInfo>();

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite(baglanti);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The two log views have no key, so EF can query them but not track or insert them.
            // Their rows go in through raw SQL.
            modelBuilder.Entity<VwErpEntegrasyonIslemLog>().HasNoKey();
            modelBuilder.Entity<VwErpEntegrasyonIslemLogNetsis>().HasNoKey();
        }
    }

    public class ModelMappingTests : IDisposable
    {
        /// <summary>
        /// An in-memory SQLite database exists only while this connection is open. xUnit builds a
        /// fresh instance per test, so each test starts from an empty schema.
        /// </summary>
        private readonly SqliteConnection baglanti = new SqliteConnection("Data Source=:memory:");

        public ModelMappingTests()
        {
            baglanti.Open();
            using var context = new EntegrasyonContext(baglanti);
            // EnsureCreated makes a table for each mapped model, views included, which is what
            // lets the raw INSERTs below target the view names.
            context.Database.EnsureCreated();
        }

        public void Dispose()
        {
            baglanti.Dispose();
        }

        /// <summary>
        /// Fills the string properties so that a save succeeds; a caller nulls one out to provoke a
        /// failure.
        /// </summary>
        private static ErpEntegrasyonParametreleri Parametre(string subeKod)
        {
            return new ErpEntegrasyonParametreleri
            {
                SubeKod = subeKod, FirmaKod = "F", BaseAddress = "B", ServiceUrl = "U", ServiceName = "N",
                VarsayilanTasiyiciKodu = "T", IsyeriKodu = "I", BolumKodu = "B", FabrikaKodu = "F"
            };
        }

        /// <summary>
        /// Saves in a separate context and returns the keys that SaveChanges wrote back onto the
        /// entities, in argument order. For example, two new rows give two ids.
        /// </summary>
        private long[] Kaydet(params ErpEntegrasyonParametreleri[] parametreler)
        {
            using var context = new EntegrasyonContext(baglanti);
            context.Parametreler.AddRange(parametreler);
            context.SaveChanges();
            return parametreler.Select(p => p.Id).ToArray();
        }

        [Fact]
        public void ParametrelerTablosunaYazilirIdIleGeriOkunur()
        {
            var a = Parametre("S1");
            a.AlisFaturalariIrsaliyeOlarakAktar = true;
            var ids = Kaydet(a, Parametre("S2"));

            using (var context = new EntegrasyonContext(baglanti))
            {
                var okunan = context.Parametreler.Single(p => p.Id == ids[1]);
                Assert.Equal("S2", okunan.SubeKod);
                // The second row never set the flag, so the nullable column reads back null rather
                // than false.
                Assert.Null(okunan.AlisFaturalariIrsaliyeOlarakAktar);
                Assert.True(context.Parametreler.Single(p => p.Id == ids[0]).AlisFaturalariIrsaliyeOlarakAktar);
                // A scalar SqlQuery reads its result from a column named Value, hence the alias.
                Assert.Equal(2, context.Database.SqlQuery<int>($"SELECT COUNT(*) AS Value FROM TblErpEntegrasyonParametreleri").Single());
            }

            var eksik = Parametre("S3");
            eksik.SubeKod = null!;
            // A null SubeKod breaks the column's NOT NULL rule, so SaveChanges throws
            // DbUpdateException.
            Assert.Throws<DbUpdateException>(() => Kaydet(eksik));
        }

        [Fact]
        public void GorunumSatirlariParametreSatirinaGoreOkunur()
        {
            var ids = Kaydet(Parametre("S1"), Parametre("S2"));

            using var context = new EntegrasyonContext(baglanti);
            // Two depots go to the first parameter row and one to the second. Filtering on ids[0]
            // and ordering by SistemDepoId must therefore yield D10 then D11.
            foreach (var (parametreId, depoId, kod) in new[] { (ids[0], 10L, "D10"), (ids[0], 11L, "D11"), (ids[1], 12L, "D12") })
            {
                context.Database.ExecuteSql(
                    $"INSERT INTO VwErpEntegrasyonDepoEslestirme (EntegrasyonParametreleriId, SistemDepoId, EntegrasyonDepoKod) VALUES ({parametreId}, {depoId}, {kod})");
            }
            context.Database.ExecuteSql(
                $"INSERT INTO VwErpEntegrasyonIslemLogNetsis (IslemId, Tip, Mesaj, Durum, Tur, TipAdi, DurumAdi, Risk, Aciklama, BelgeNo) VALUES ({"I1"}, {3}, {"M"}, {2}, {1}, {"Fatura"}, {"Hata"}, {"R"}, {"A"}, {"B1"})");

            var depolar = context.DepoEslestirmeler.Where(d => d.EntegrasyonParametreleriId == ids[0]).OrderBy(d => d.SistemDepoId).ToList();
            Assert.Equal(new[] { "D10", "D11" }, depolar.Select(d => d.EntegrasyonDepoKod));

            var log = Assert.Single(context.NetsisIslemLoglari);
            // The stored integers 3 and 2 come back as enum values by cast, since the enums
            // declare no members.
            Assert.Equal((EntegrasyonTablolar)3, log.Tip);
            Assert.Equal((EAktarimIslemLogDurum)2, log.Durum);
            Assert.Equal("B1", log.BelgeNo);
        }
    }
}

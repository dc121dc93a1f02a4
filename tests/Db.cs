/*
 * Each test gets its own SQLite database, settings file and printer output in a new temporary
 * folder, and Dispose undoes all of it, the store certificate included. Tests run one at a time
 * because the settings file name is a single static value that every Db sets.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using GeneXus.Configuration;
using Microsoft.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PellavelTests
{
   // A fresh database from src/pellavel.sql, in a temporary folder that the settings point at.
   public sealed class Db : IDisposable
   {
      public readonly string Dir = Directory.CreateTempSubdirectory("pellavel").FullName;
      public string Config => Path.Combine(Dir, "client.exe.config");
      public string Printer => Path.Combine(Dir, "prn.txt");
      private X509Certificate2 certificate;

      public Db( bool empresa = true )
      {
         // The settings name the database file as the default data source, and prn.txt under PRN,
         // the key that the receipt tests pass as output.
         File.WriteAllText(Config, "<configuration><appSettings><add key=\"Connection-Default-Datasource\" value=\"" + Path.Combine(Dir, "t.db") + "\"/><add key=\"PRN\" value=\"" + Printer + "\"/></appSettings></configuration>");
         GeneXus.Configuration.Config.ConfigFileName = Config;
         // The schema script is read from the test output folder, so the build must copy it there.
         Exec(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "pellavel.sql")));
         if ( empresa )
         {
            Exec("INSERT INTO Empresa VALUES (1, 210000000012, 'Pellavel SA', 'Pellavel', 'Comercio', 'ventas@pellavel.uy')");
            Exec("INSERT INTO Sucursal VALUES (1, 1, 1, 'Rivera 2020', 'Montevideo', 'Montevideo', '2600 11 22')");
         }
      }

      public object Exec( string sql )
      {
         using SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(Dir, "t.db") + ";Pooling=False");
         connection.Open();
         using SqliteCommand cmd = connection.CreateCommand();
         cmd.CommandText = sql;
         // The first column of the first row, or null when there are no rows; SQLite gives counts
         // as long.
         return cmd.ExecuteScalar();
      }

      // A self-signed certificate with its key, in the current user's store and registered for company 1.
      public X509Certificate2 AddCertificate( )
      {
         using RSA key = RSA.Create(2048);
         CertificateRequest request = new CertificateRequest("CN=Pellavel Test", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
         using X509Certificate2 made = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
         // Reloaded with PersistKeySet so that the private key stays usable once the certificate
         // is taken from the store.
         certificate = X509CertificateLoader.LoadPkcs12(made.Export(X509ContentType.Pfx), null, X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable);
         using X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
         store.Open(OpenFlags.ReadWrite);
         store.Add(certificate);
         // The stored range, 2026-01-01 to 2099-12-31, does not follow the certificate's own
         // one-year validity.
         Exec("INSERT INTO EmpresaCertificado VALUES (1, '" + certificate.Thumbprint + "', '2026-01-01', '2099-12-31')");
         return certificate;
      }

      public void Dispose( )
      {
         if ( certificate != null )
         {
            using X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Remove(certificate);
         }
         GeneXus.Configuration.Config.ConfigFileName = null;
         Directory.Delete(Dir, true);
      }
   }
}

/*
 * Runs the inbox program's Main on invoice files written to a temporary inbox, then checks where
 * each file ends up, what the database holds and what was printed.
 */
using System.IO;
using GeneXus.Programs;
using Xunit;

namespace PellavelTests
{
   public class InboxTests
   {
      /// <summary>
      /// Run adds the Procesados folder first; calling Start alone leaves it out, which one test
      /// needs.
      /// </summary>
      static void Run( Db db, params string[] documents )
      {
         Directory.CreateDirectory(Path.Combine(db.Dir, "inbox", "Procesados"));
         Start(db, documents);
      }

      // The inbox with its Error folder and its parameter; Main started as a user starts it.
      static void Start( Db db, params string[] documents )
      {
         Directory.CreateDirectory(Path.Combine(db.Dir, "inbox", "Error"));
         db.Exec("INSERT INTO Parametro VALUES ('PROCESAR_FILE_PELLAVEL_PATH', '" + Path.Combine(db.Dir, "inbox") + "')");
         foreach ( string name in documents ) File.WriteAllText(Path.Combine(db.Dir, "inbox", name), InvoiceTests.Factura);
         // Main gets the settings file through a \config: argument and must return 0 even when a
         // document goes to Error.
         Assert.Equal(0, aprocesopellavelleerarchivov2.Main(new[] { "\\config:" + db.Config }));
      }

      [Fact]
      public void NewDocumentIsRegisteredSignedPrintedAndFiled( )
      {
         using Db db = new Db();
         db.AddCertificate();
         Run(db, "fa000123.txt");
         Assert.Equal(1L, db.Exec("SELECT count(*) FROM FEFactura WHERE FEFacturaIdUnico = 'FA000123' AND FEXMLFirmadoSinSobre LIKE '%<Signature%'"));
         // 330.66 is the total of InvoiceTests.Factura, so this line shows that the receipt was
         // printed.
         Assert.Contains("Total  330.66", File.ReadAllLines(db.Printer));
         // The file was written as fa000123.txt and is expected as FA000123.txt, so it is filed
         // under its name in upper case.
         Assert.True(File.Exists(Path.Combine(db.Dir, "inbox", "Procesados", "FA000123.txt")));
         Assert.Empty(Directory.GetFiles(Path.Combine(db.Dir, "inbox")));
      }

      [Fact]
      public void RegisteredDocumentIsPrintedAgainAndTheNextOneRegistered( )
      {
         using Db db = new Db();
         // FA000001 is registered before Main runs, so only FA000002 adds a row, while both are
         // printed and filed.
         InvoiceTests.Register(InvoiceTests.Factura, "FA000001", out bool error);
         Run(db, "FA000001.TXT", "FA000002.TXT");
         Assert.Equal(2L, db.Exec("SELECT count(*) FROM FEFactura"));
         Assert.Equal(2, File.ReadAllText(db.Printer).Split("Total  330.66").Length - 1);
         Assert.Equal(2, Directory.GetFiles(Path.Combine(db.Dir, "inbox", "Procesados")).Length);
      }

      [Fact]
      public void WithoutTheCompanyTheDocumentGoesToError( )
      {
         using Db db = new Db(empresa: false);
         Run(db, "FA000123.TXT");
         Assert.True(File.Exists(Path.Combine(db.Dir, "inbox", "Error", "FA000123.txt")));
         Assert.False(File.Exists(db.Printer));
      }

      [Fact]
      public void WhenTheCopyFailsTheDocumentStaysInTheInbox( )
      {
         using Db db = new Db();
         // With no Procesados folder the file cannot be filed, and it is left where it was.
         Start(db, "FA000123.TXT");
         Assert.True(File.Exists(Path.Combine(db.Dir, "inbox", "FA000123.TXT")));
      }
   }
}

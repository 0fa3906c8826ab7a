/*
 * Tests the business component facturaelectronica_bc against a real PostgreSQL table. xUnit builds
 * a new instance of the class for each test, so the constructor drops and recreates
 * FacturaElectronica from the script and seeds invoices 7 and 8 before every test. Loaded builds a
 * component and loads it by key. The tests then check its public attribute fields, its mode and
 * its first message.
 */
using System;
using System.IO;
using GeneXus.Programs;
using Npgsql;
using Xunit;

public class facturaelectronica_bcTests
{
   /// <summary>
   /// Second part of the key and the FEFechaAlta of both seeded rows, so Loaded finds a row only
   /// for 7 or 8.
   /// </summary>
   static readonly DateTime FechaAlta = new DateTime(2026, 3, 2);

   public facturaelectronica_bcTests( )
   {
      // Dropping first means deletions made by an earlier test, such as removing row 8 in
      // Check_KeyRules, never carry over.
      Sql("DROP TABLE IF EXISTS FacturaElectronica");
      // The script is read from the test binary's directory, so the build has to copy it there.
      Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FacturaElectronica.sql")));
      Sql("INSERT INTO FacturaElectronica (EmpresaId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEIDDocFchEmis,"
         + " FEEMIRUCEmisor, FEEMIRznSoc, FETOTMntTotal, FECabAptaResumen) VALUES"
         + " (1, '2026-03-02', 7, 111, 'A', 1234, '2026-03-01', 210000000012, 'Almacen Sur SA', 12200.50, true),"
         + " (1, '2026-03-02', 8, 101, 'B', 99, '2026-03-02', 210000000012, 'Almacen Sur SA', 45.10, false)");
   }

   static void Sql( String sql )
   {
      // This is the same variable the data store stub connects with, so seeding and the component
      // use one database.
      using ( NpgsqlConnection conn = new NpgsqlConnection(Environment.GetEnvironmentVariable("GX_DEFAULT_CONNECTION")) )
      {
         conn.Open();
         new NpgsqlCommand(sql, conn).ExecuteNonQuery();
      }
   }

   static facturaelectronica_bc Loaded( int cabId )
   {
      facturaelectronica_bc bc = new facturaelectronica_bc();
      // Key parts in order: EmpresaId 1, FechaAlta, FECabId.
      bc.LoadKey(new Object[] {1, FechaAlta, cabId});
      return bc;
   }

   static String Message( facturaelectronica_bc bc )
   {
      // For one error with id PrimaryKeyNotFound and text GXM_keynfound, this gives "1
      // PrimaryKeyNotFound: GXM_keynfound". It throws when there are no messages, because index 1
      // reads the first list entry.
      return bc.Errors() + " " + bc.GetMessages().getItemValue(1) + ": " + bc.GetMessages().getItemText(1);
   }

   [Fact]
   public void LoadKey_LoadsStoredInvoice( )
   {
      facturaelectronica_bc bc = Loaded(7);
      Assert.Equal("UPD", bc.GetMode());
      Assert.Equal(0, bc.Errors());
      Assert.Equal(111, bc.A4FEIDDocTipoCFE);
      Assert.Equal("A", bc.A5FEIDDocSerie);
      Assert.Equal(1234, bc.A6FEIDDocNro);
      Assert.Equal(new DateTime(2026, 3, 1), bc.A7FEIDDocFchEmis);
      Assert.Equal(210000000012L, bc.A14FEEMIRUCEmisor);
      Assert.Equal(12200.50m, bc.A48FETOTMntTotal);
      Assert.True(bc.A224FECabAptaResumen);
      // The insert omits these columns, so they read back as "" and DateTime.MinValue.
      Assert.Equal("", bc.A16FEEMINomComercial);
      Assert.Equal(DateTime.MinValue, bc.A13FEIDDocFchVenc);
   }

   [Fact]
   public void Load_MissingKey_IsInsWithPrimaryKeyNotFound( )
   {
      // No row with FECabId 9 is seeded.
      facturaelectronica_bc bc = Loaded(9);
      Assert.Equal("INS", bc.GetMode());
      Assert.Equal("1 PrimaryKeyNotFound: GXM_keynfound", Message(bc));

      // Load re-reads by the edited key. With 8 the mode becomes UPD, and with 10 it becomes INS
      // with the attributes reset to "" and 0.
      bc.A3FECabId = 8;
      bc.Load();
      Assert.Equal("UPD", bc.GetMode());
      Assert.Equal("B", bc.A5FEIDDocSerie);
      bc.A3FECabId = 10;
      bc.Load();
      Assert.Equal("INS", bc.GetMode());
      Assert.Equal("1 PrimaryKeyNotFound: GXM_keynfound", Message(bc));
      Assert.Equal("", bc.A5FEIDDocSerie);
      Assert.Equal(0m, bc.A48FETOTMntTotal);
   }

   [Fact]
   public void Check_StoredInvoice_PassesForUpdateAndDelete( )
   {
      facturaelectronica_bc bc = Loaded(7);
      bc.SetMode("UPD");
      bc.Check();
      Assert.Equal(0, bc.Errors());
      Assert.Equal("UPD", bc.GetMode());
      bc.SetMode("DLT");
      bc.Check();
      Assert.Equal(0, bc.Errors());
      Assert.Equal("DLT", bc.GetMode());
   }

   [Fact]
   public void Check_KeyRules( )
   {
      facturaelectronica_bc bc = Loaded(8);
      bc.SetMode("INS");
      bc.Check();
      // Row 8 already exists, so inserting it is a duplicate key.
      Assert.Equal("1 DuplicatePrimaryKey: GXM_noupdate", Message(bc));

      bc = Loaded(7);
      // Moving loaded row 7 onto the existing key 8 is refused, and FECabId is put back to 7.
      bc.A3FECabId = 8;
      bc.Check();
      Assert.Equal("1 DuplicatePrimaryKey: GXM_getbeforeupd", Message(bc));
      Assert.Equal(7, bc.A3FECabId);

      bc = Loaded(8);
      // The row vanishes after it was loaded, and the resulting message has an empty id.
      Sql("DELETE FROM FacturaElectronica WHERE FECabId = 8");
      bc.Check();
      Assert.Equal("1 : GXM_recdeleted", Message(bc));

      bc = Loaded(7);
      // An unused key turns the update into an insert without error.
      bc.A3FECabId = 9;
      bc.Check();
      Assert.Equal(0, bc.Errors());
      Assert.Equal("INS", bc.GetMode());

      bc = Loaded(9);
      bc.Check();
      Assert.Equal(0, bc.Errors());
      Assert.Equal("INS", bc.GetMode());
   }
}

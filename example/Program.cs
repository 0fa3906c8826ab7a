/* Loads an invoice of FacturaElectronica by its key and prints it; with a mode, checks it for that mode.
   Usage: example.exe EMPRESAID YYYY-MM-DD CABID [INS|UPD|DLT] */
using System;
using System.Globalization;
using GeneXus.Programs;
using GeneXus.Utils;

class Program
{
   static void Main( String[] args )
   {
      facturaelectronica_bc bc = new facturaelectronica_bc();
      // The key goes in as company id, date and CABID. A date not in exact yyyy-MM-dd form, or a
      // non-numeric id, throws before anything prints.
      bc.LoadKey(new Object[] {int.Parse(args[0]), DateTime.ParseExact(args[1], "yyyy-MM-dd", CultureInfo.InvariantCulture), int.Parse(args[2])});
      Console.WriteLine("Mode: " + bc.GetMode());
      Print(bc.GetMessages());
      Console.WriteLine("CFE " + bc.A4FEIDDocTipoCFE + " " + bc.A5FEIDDocSerie + "-" + bc.A6FEIDDocNro + " of " + bc.A7FEIDDocFchEmis.ToString("yyyy-MM-dd"));
      Console.WriteLine("Issuer: " + bc.A15FEEMIRznSoc + " (RUC " + bc.A14FEEMIRUCEmisor + ")");
      Console.WriteLine("Receiver: " + bc.A28FERECRznSocRecep + " (" + bc.A27FERECDocRecep + ")");
      Console.WriteLine("Total: " + bc.A34FETOTTpoMoneda + " " + bc.A48FETOTMntTotal.ToString(CultureInfo.InvariantCulture));
      // The mode argument is optional. Without it the program only loads and prints.
      if ( args.Length > 3 )
      {
         bc.SetMode(args[3]);
         bc.Check();
         // " ok" is added only when Errors() returns zero. Otherwise the line ends at the colon
         // and the messages printed next explain why.
         Console.WriteLine("Check " + args[3] + ":" + ( ( bc.Errors() == 0 ) ? " ok" : "" ));
         Print(bc.GetMessages());
      }
   }

   static void Print( msglist messages )
   {
      // Items are read by index from 1 through ItemCount inclusive, each printed as value then
      // text.
      for ( int i = 1 ; i <= messages.ItemCount ; i++ )
         Console.WriteLine("  " + messages.getItemValue(i) + ": " + messages.getItemText(i));
   }
}

/* Stand-in for the GeneXus .NET runtime's IGxSilentTrn and msglist (GeneXus.Utils), which no package registry
   serves: the calls of a business component, and its list of messages, each with its id and text (1-based). */
using System;
using System.Collections.Generic;
namespace GeneXus.Utils
{
   public interface IGxSilentTrn
   {
      void LoadKey( Object[] obj );
      void Load( );
      void Check( );
      void SetMode( String lMode );
      String GetMode( );
      short Errors( );
      msglist GetMessages( );
   }

   public class msglist
   {
      private List<String> ids = new List<String>(), texts = new List<String>();

      public int ItemCount
      {
         get { return ids.Count; }
      }

      public void addItem( String text, String id )
      {
         texts.Add(text);
         ids.Add(id);
      }

      public void removeAllItems( )
      {
         texts.Clear();
         ids.Clear();
      }

      public String getItemValue( int idx )
      {
         return ids[idx - 1];
      }

      public String getItemText( int idx )
      {
         return texts[idx - 1];
      }
   }
}

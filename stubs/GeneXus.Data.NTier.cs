/* Stand-in for the GeneXus .NET runtime's data store (GeneXus.Data.NTier), which no package registry serves.
   Runs a cursor's SQL on PostgreSQL through Npgsql, with the connection string of the environment variable
   GX_DEFAULT_CONNECTION and the parameters as @p0, @p1, ...; then fills the owner's cursor buffers by name:
   <cursor name>_A<n><Attribute> gets the column <Attribute> of the current row, <cursor name>_n<n><Attribute>
   whether it is NULL (a NULL gives "", 0, DateTime.MinValue or false). getStatus is 101 with no (more) row. */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using Npgsql;
namespace GeneXus.Data.NTier
{
   public interface IDataStoreProvider
   {
      void execute( int cursor, Object[] parms );
      int getStatus( int cursor );
      void readNext( int cursor );
      void close( int cursor );
   }

   public interface IDataStoreHelper
   {
      Cursor[] getCursors( );
   }

   public class Cursor
   {
      public int Number;
      public String Name, Sql;
      public List<String> Columns = new List<String>();
      public List<Object[]> Rows = new List<Object[]>();
      public int Pos;

      public Cursor( int number, String name, String sql )
      {
         Number = number;
         Name = name;
         Sql = sql;
      }
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      private Object owner;
      private Dictionary<int, Cursor> cursors = new Dictionary<int, Cursor>();

      public DataStoreProvider( Object owner, IDataStoreHelper helper )
      {
         this.owner = owner;
         foreach ( Cursor c in helper.getCursors() )
            cursors[c.Number] = c;
      }

      public void execute( int cursor, Object[] parms )
      {
         Cursor c = cursors[cursor];
         c.Columns.Clear();
         c.Rows.Clear();
         c.Pos = 0;
         using ( NpgsqlConnection conn = new NpgsqlConnection(Environment.GetEnvironmentVariable("GX_DEFAULT_CONNECTION")) )
         {
            conn.Open();
            NpgsqlCommand cmd = new NpgsqlCommand(c.Sql, conn);
            for ( int i = 0 ; i < parms.Length ; i++ )
               cmd.Parameters.AddWithValue("p" + i, parms[i]);
            using ( NpgsqlDataReader reader = cmd.ExecuteReader() )
            {
               for ( int i = 0 ; i < reader.FieldCount ; i++ )
                  c.Columns.Add(reader.GetName(i).ToLowerInvariant());
               while ( reader.Read() )
               {
                  Object[] row = new Object[reader.FieldCount];
                  reader.GetValues(row);
                  c.Rows.Add(row);
               }
            }
         }
         fill(c);
      }

      public int getStatus( int cursor )
      {
         Cursor c = cursors[cursor];
         return ( c.Pos < c.Rows.Count ) ? 0 : 101;
      }

      public void readNext( int cursor )
      {
         Cursor c = cursors[cursor];
         c.Pos++;
         fill(c);
      }

      public void close( int cursor )
      {
         cursors[cursor].Rows.Clear();
      }

      private void fill( Cursor c )
      {
         if ( c.Pos >= c.Rows.Count )
            return;
         foreach ( FieldInfo field in owner.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) )
         {
            Match m = Regex.Match(field.Name, "^" + c.Name + "_([An])[0-9]+(.+)$");
            if ( ! m.Success )
               continue;
            Object value = c.Rows[c.Pos][c.Columns.IndexOf(m.Groups[2].Value.ToLowerInvariant())];
            Type type = field.FieldType.GetElementType();
            Array buffer = Array.CreateInstance(type, 1);
            if ( m.Groups[1].Value == "n" )
               buffer.SetValue(value is DBNull, 0);
            else if ( value is DBNull )
               buffer.SetValue(( type == typeof(String) ) ? "" : Activator.CreateInstance(type), 0);
            else
               buffer.SetValue(Convert.ChangeType(value, type), 0);
            field.SetValue(owner, buffer);
         }
      }
   }
}

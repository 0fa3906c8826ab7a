/* Stand-in for the GeneXus .NET runtime's GXHttpHandler (GeneXus.Http), which no package registry serves.
   In GeneXus it is the base class of the generated web objects; this component uses nothing of it. */
namespace GeneXus.Http
{
   public class GXHttpHandler
   {
   }
}

/* Stand-in for the GeneXus .NET runtime's namespaces that the generated usings name and nothing here uses:
   empty declarations, so that the usings compile. */
namespace GeneXus.Application { }
namespace GeneXus.Data { }
namespace GeneXus.Data.NTier.ADO { }
namespace GeneXus.Http.Server { }
namespace GeneXus.Procedure { }
namespace GeneXus.Resources { }
namespace GeneXus.Security { }
namespace GeneXus.Services { }

// Stand-in for the GeneXus runtime's base classes of generated objects: procedures
// (GeneXus.Procedure), business components (GeneXus.Http, GeneXus.Utils) and the namespaces the
// generated files import.
using GeneXus.Application;

namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;

      public abstract void initialize( );

      // A main object owns its context, so leaving it releases the connections.
      protected void exitApplication( )
      {
         if ( IsMain ) context.CloseConnections();
      }
   }
}

namespace GeneXus.Http
{
   public abstract class GXHttpHandler
   {
      protected IGxContext context;

      public abstract void initialize( );
   }
}

namespace GeneXus.Utils
{
   // The business components' type; their callers reach them through their SDTs.
   public interface IGxSilentTrn
   {
   }

   public class SdtMessages_Message
   {
      public string gxTpr_Description { get; set; }
   }

   // The messages of a business component, from 1.
   public class msglist : GxSimpleCollection
   {
      public void addItem( string description )
      {
         Add(new SdtMessages_Message { gxTpr_Description = description }, 0);
      }
   }
}

namespace GeneXus.Common { }
namespace GeneXus.Support { }
namespace GeneXus.Data.NTier.ADO { }
namespace GeneXus.Data.NTier.ADODB { }

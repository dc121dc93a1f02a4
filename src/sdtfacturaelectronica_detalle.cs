/*
 * Holds one Detalle line in public attribute fields, and pairs each nullable attribute with an
 * n-prefixed flag that marks it null. The gxTpr properties give typed get and set. A setter clears
 * the attribute's flag before it stores the value, and each SetNull method sets the flag and
 * resets the value to zero or an empty string, so a null attribute reads back as that default.
 * Some attributes, such as the agent indicator and the discount and surcharge figures, have only a
 * SetNull method here, so any other value reaches them through their public fields.
 */
using System;
using GeneXus.Application;
/*
               File: FacturaElectronica_Detalle
        Description: A line of the level Detalle of FacturaElectronica
*/
namespace GeneXus.Programs {
   /// <summary>
   /// Its members read and write the line's attributes, which facturaelectronica_bc loads and saves.
   /// </summary>
   public class SdtFacturaElectronica_Detalle
   {
      /// <summary>
      /// The context is ignored, so every field starts at its C# default: numbers are 0, flags are
      /// false and strings are null rather than empty until a setter or SetNull assigns them.
      /// </summary>
      public SdtFacturaElectronica_Detalle( IGxContext context )
      {
      }

      /// <summary>
      /// The line number has no null flag, so its setter only stores the value and it can never be
      /// marked null.
      /// </summary>
      public short gxTpr_Detnrolindet { get { return A57DETNroLinDet ; } set { A57DETNroLinDet = value; } }
      /// <summary>
      /// The flag is cleared first. For example, after SetNull followed by setting 3, the flag is
      /// false and the value is 3, so the attribute counts as present again.
      /// </summary>
      public short gxTpr_Detindfact { get { return A58DETIndFact ; } set { n58DETIndFact = false; A58DETIndFact = value; } }
      public void gxTv_SdtFacturaElectronica_Detalle_Detindfact_SetNull( ) { n58DETIndFact = true; A58DETIndFact = 0; }
      /// <summary>
      /// There is no gxTpr property for this attribute; setting a non-null value means writing
      /// A59DETIndAgenteResp and n59DETIndAgenteResp directly.
      /// </summary>
      public void gxTv_SdtFacturaElectronica_Detalle_Detindagenteresp_SetNull( ) { n59DETIndAgenteResp = true; A59DETIndAgenteResp = ""; }
      public string gxTpr_Detnomitem { get { return A60DETNomItem ; } set { n60DETNomItem = false; A60DETNomItem = value; } }
      public void gxTv_SdtFacturaElectronica_Detalle_Detnomitem_SetNull( ) { n60DETNomItem = true; A60DETNomItem = ""; }
      public string gxTpr_Detdscitem { get { return A61DETDscItem ; } set { n61DETDscItem = false; A61DETDscItem = value; } }
      public void gxTv_SdtFacturaElectronica_Detalle_Detdscitem_SetNull( ) { n61DETDscItem = true; A61DETDscItem = ""; }
      public decimal gxTpr_Detcantidad { get { return A62DETCantidad ; } set { n62DETCantidad = false; A62DETCantidad = value; } }
      public void gxTv_SdtFacturaElectronica_Detalle_Detcantidad_SetNull( ) { n62DETCantidad = true; A62DETCantidad = 0; }
      public string gxTpr_Detunimed { get { return A63DETUniMed ; } set { n63DETUniMed = false; A63DETUniMed = value; } }
      public void gxTv_SdtFacturaElectronica_Detalle_Detunimed_SetNull( ) { n63DETUniMed = true; A63DETUniMed = ""; }
      public decimal gxTpr_Detpreciounitario { get { return A64DETPrecioUnitario ; } set { n64DETPrecioUnitario = false; A64DETPrecioUnitario = value; } }
      public void gxTv_SdtFacturaElectronica_Detalle_Detpreciounitario_SetNull( ) { n64DETPrecioUnitario = true; A64DETPrecioUnitario = 0; }
      /// <summary>
      /// The discount and surcharge percentages and amounts can only be nulled through these
      /// methods; any value is written to their fields.
      /// </summary>
      public void gxTv_SdtFacturaElectronica_Detalle_Detdescuentopct_SetNull( ) { n65DETDescuentoPct = true; A65DETDescuentoPct = 0; }
      public void gxTv_SdtFacturaElectronica_Detalle_Detdescuentomonto_SetNull( ) { n66DETDescuentoMonto = true; A66DETDescuentoMonto = 0; }
      public void gxTv_SdtFacturaElectronica_Detalle_Detrecargopct_SetNull( ) { n67DETRecargoPct = true; A67DETRecargoPct = 0; }
      public void gxTv_SdtFacturaElectronica_Detalle_Detrecargomnt_SetNull( ) { n68DETRecargoMnt = true; A68DETRecargoMnt = 0; }
      public decimal gxTpr_Detmontoitem { get { return A69DETMontoItem ; } set { n69DETMontoItem = false; A69DETMontoItem = value; } }
      public void gxTv_SdtFacturaElectronica_Detalle_Detmontoitem_SetNull( ) { n69DETMontoItem = true; A69DETMontoItem = 0; }

      public short A57DETNroLinDet ;
      /// <summary>
      /// Each n-flag is true when its attribute is null. Because the flags default to false, a new
      /// line counts every attribute as present, holding its default value.
      /// </summary>
      public short A58DETIndFact ; public bool n58DETIndFact ;
      public string A59DETIndAgenteResp ; public bool n59DETIndAgenteResp ;
      public string A60DETNomItem ; public bool n60DETNomItem ;
      public string A61DETDscItem ; public bool n61DETDscItem ;
      public decimal A62DETCantidad ; public bool n62DETCantidad ;
      public string A63DETUniMed ; public bool n63DETUniMed ;
      public decimal A64DETPrecioUnitario ; public bool n64DETPrecioUnitario ;
      public decimal A65DETDescuentoPct ; public bool n65DETDescuentoPct ;
      public decimal A66DETDescuentoMonto ; public bool n66DETDescuentoMonto ;
      public decimal A67DETRecargoPct ; public bool n67DETRecargoPct ;
      public decimal A68DETRecargoMnt ; public bool n68DETRecargoMnt ;
      public decimal A69DETMontoItem ; public bool n69DETMontoItem ;
   }

}

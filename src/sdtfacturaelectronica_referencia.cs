/*
 * Holds one Referencia line in public attribute fields, each nullable attribute with an n-prefixed
 * null flag. Properties clear the flag when they set a value, and SetNull methods set the flag and
 * reset the value to 0, an empty string or DateTime.MinValue.
 */
using System;
using GeneXus.Application;
/*
               File: FacturaElectronica_Referencia
        Description: A line of the level Referencia of FacturaElectronica
*/
namespace GeneXus.Programs {
   /// <summary>
   /// Its members read and write the line's attributes, which facturaelectronica_bc loads and saves.
   /// </summary>
   public class SdtFacturaElectronica_Referencia
   {
      /// <summary>
      /// The context is ignored, so the fields start at C# defaults: strings null, numbers 0, the
      /// date DateTime.MinValue, flags false.
      /// </summary>
      public SdtFacturaElectronica_Referencia( IGxContext context )
      {
      }

      /// <summary>
      /// The reference line number has no null flag, so it is always considered present.
      /// </summary>
      public short gxTpr_Refnrolinref { get { return A90REFNroLinRef ; } set { A90REFNroLinRef = value; } }
      /// <summary>
      /// The document type, series and CFE number have only SetNull methods here; a value is
      /// written through their fields.
      /// </summary>
      public void gxTv_SdtFacturaElectronica_Referencia_Reftpodocref_SetNull( ) { n91REFTpoDocRef = true; A91REFTpoDocRef = 0; }
      public void gxTv_SdtFacturaElectronica_Referencia_Refserie_SetNull( ) { n92REFSerie = true; A92REFSerie = ""; }
      public void gxTv_SdtFacturaElectronica_Referencia_Refnrocferef_SetNull( ) { n93REFNroCFERef = true; A93REFNroCFERef = 0; }
      public string gxTpr_Refrazonref { get { return A94REFRazonRef ; } set { n94REFRazonRef = false; A94REFRazonRef = value; } }
      public void gxTv_SdtFacturaElectronica_Referencia_Refrazonref_SetNull( ) { n94REFRazonRef = true; A94REFRazonRef = ""; }
      /// <summary>
      /// A null date is stored as DateTime.MinValue, so a reader has to check n95REFFechaCFERef to
      /// tell it apart from a real date.
      /// </summary>
      public void gxTv_SdtFacturaElectronica_Referencia_Reffechacferef_SetNull( ) { n95REFFechaCFERef = true; A95REFFechaCFERef = DateTime.MinValue; }
      public short gxTpr_Refindglobal { get { return A96REFIndGlobal ; } set { n96REFIndGlobal = false; A96REFIndGlobal = value; } }
      public void gxTv_SdtFacturaElectronica_Referencia_Refindglobal_SetNull( ) { n96REFIndGlobal = true; A96REFIndGlobal = 0; }

      public short A90REFNroLinRef ;
      public short A91REFTpoDocRef ; public bool n91REFTpoDocRef ;
      public string A92REFSerie ; public bool n92REFSerie ;
      public long A93REFNroCFERef ; public bool n93REFNroCFERef ;
      public string A94REFRazonRef ; public bool n94REFRazonRef ;
      public DateTime A95REFFechaCFERef ; public bool n95REFFechaCFERef ;
      public short A96REFIndGlobal ; public bool n96REFIndGlobal ;
   }

}

using System;
using GeneXus.Application;
/*
               File: FacturaElectronica_EmiTelefonos
        Description: A line of the level EmiTelefonos of FacturaElectronica
*/
namespace GeneXus.Programs {
   /// <summary>
   /// Its member reads and writes the line's attribute, which facturaelectronica_bc loads and saves.
   /// </summary>
   public class SdtFacturaElectronica_EmiTelefonos
   {
      public SdtFacturaElectronica_EmiTelefonos( IGxContext context )
      {
      }

      public string gxTpr_Feemitelefono { get { return A18FEEMITelefono ; } set { A18FEEMITelefono = value; } }

      public string A18FEEMITelefono = "" ;
   }

}

/*
 * Registers a form type with a code, English and French titles and seven form files, and adds
 * either the first five or all seven of those files to a print collection, depending on two values
 * read from the engine.
 */
using System.Data;
using System.Collections.Specialized;

using ZenleRex.TaxEngine;
using ZenleRex.TaxForms.Graphics;
using ZenleRex.PrintGraphics;
using ST=ZenleRex.FindReplaceString;

namespace ZenleRex.Forms {
  public class ZenleRexCAISForm: ZenleRexForm {
    public ZenleRexCAISForm(int id):base(id, "CAIS", -1, formFiles, "Capital Gain on Distribution of Capital Gain from/by Mutual Fund Trusts", "Gains provenant de distributions de fiducies de fonds mutuels", true) {
    }

    /// <summary>
    /// Order matters: AddPrintForms takes entries from the front, so the last two are added only
    /// when either Window16 amount is positive.
    /// </summary>
    private static string[] formFiles = new string[]
    { ZenleRexForms.fedFrmPath+"Federal/FormT936.JSON",
      ZenleRexForms.fedFrmPath+"Federal/Form4684-IntAlter.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2124.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT1= Income Tax and Benefit Return.JSON",
      ZenleRexForms.fedFrmPath+"Federal/Form54TR-ENDMT1.JSON",
      ZenleRexForms.fedFrmPath+"Federal/Form54TR-ENDMT2.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2100.JSON"
    };

    public override int[] AddPrintForms(StringCollection col) {
      double busAmt = TaxApplication.CurrentEngineManager.GetValue("Window16", "GOSRUMBUS");
      double artAmt = TaxApplication.CurrentEngineManager.GetValue("Window16", "GOSRUMART");
      int size = 5;
      // Example: busAmt 0 and artAmt 120 give size 7; both zero or negative keep size 5.
      if( busAmt > 0 || artAmt > 0) size += 2;
      int[] forms = new int[size];
      // Each slot of the returned array stays 0, and its length equals the number of files added.
      for (int i = 0; i < size; i++) {
        int index = col.Add(formFiles[i]);
        forms[i] = 0;
      }
      return forms;
    }
  }
}

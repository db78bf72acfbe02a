/*
 * Defines a farming form that passes its federal path list to the base class. On print, it appends
 * the first seven or nine paths to a collection and returns an array of the same length filled
 * with the form's row. Its list starts with T2042, so the printed order differs from the business
 * form even where the two lists share paths.
 */
using System.Data;
using System.Collections.Specialized;

using ZenleRex.TaxEngine;
using ZenleRex.TaxForms.Graphics;
using ZenleRex.PrintGraphics;
using ST=ZenleRex.FindReplaceString;

namespace ZenleRex.Forms {
  public class ZenleRexFarmingForm: ZenleRexForm {
    public ZenleRexFarmingForm(int id, string name, int row, string enDesc, string frDesc):base(id, name, row, formFiles, enDesc, frDesc, true) {
    }

    private static string[] formFiles = new string[]
    { ZenleRexForms.fedFrmPath+"Federal/FormT2042.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2124.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2041-45.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2046.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2047.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2048.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2125.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2200.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormTCENDMT1.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormTCENDMT2.JSON"
    };

    public override int[] AddPrintForms(StringCollection col) {
      double farmAmt = TaxApplication.CurrentEngineManager.GetValue("Window15", "GOSRUMBUS", row);
      double fishAmt = TaxApplication.CurrentEngineManager.GetValue("Window15", "GOSRUMART", row);
      int size = 7;
      // A positive value in either Window15 field raises the count from 7 to 9, which adds T2200
      // and TCENDMT1 after T2125.
      if( farmAmt > 0 || fishAmt > 0) size += 2;
      int[] forms = new int[size];
      for (int i = 0; i < size; i++) {
        int index = col.Add(formFiles[i]);
        forms[i] = row;
      }
      return forms;
    }
  }
}

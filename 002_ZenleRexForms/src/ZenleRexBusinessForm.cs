/*
 * Defines a business-income form that passes a fixed list of federal JSON form paths to its base
 * class. When printing, it appends a leading slice of that list to a collection, and the slice's
 * length depends on two amounts read from the engine for this row. AddPrintForms returns one entry
 * per appended path, and each entry holds the form's row, so a caller can pair each path with the
 * row it was added for.
 */
using System.Data;
using System.Collections.Specialized;

using ZenleRex.TaxEngine;
using ZenleRex.TaxForms.Graphics;
using ZenleRex.PrintGraphics;
using ST=ZenleRex.FindReplaceString;

namespace ZenleRex.Forms {
  public class ZenleRexBusinessForm: ZenleRexForm {
    public ZenleRexBusinessForm(int id, string name, int row, string enDesc, string frDesc):base(id, name, row, formFiles, enDesc, frDesc, true) {
    }

    /// <summary>
    /// Order matters here, because AddPrintForms takes paths from the front of this list: with 7 it
    /// adds T2124 through T2048, and with 9 it also adds T2200 and TCENDMT1.
    /// </summary>
    private static string[] formFiles = new string[]
    { ZenleRexForms.fedFrmPath+"Federal/FormT2124.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2125.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2041-45.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2042.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2046.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2047.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2048.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2200.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormTCENDMT1.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormTCENDMT2.JSON"
    };

    private static string[] printFormFiles = new string[]
    { ZenleRexForms.fedFrmPath+"Federal/FormT2124.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2125.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2041-45.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2042.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2046.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2047.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2048.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormT2200.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormTCENDMT1.JSON",
      ZenleRexForms.fedFrmPath+"Federal/FormTCENDMT2.JSON"
    };

    public override int[] AddPrintForms(StringCollection col) {
      double busAmt = TaxApplication.CurrentEngineManager.GetValue("Window17", "GOSRUMBUS", row);
      double artAmt = TaxApplication.CurrentEngineManager.GetValue("Window17", "GOSRUMART", row);
      int size = 7;
      // Either amount above zero adds the next two paths; for example, 0 and 150 give a size of 9.
      if( busAmt > 0 || artAmt > 0) size += 2;
      int[] forms = new int[size];
      for (int i = 0; i < size; i++) {
        int index = col.Add(formFiles[i]);
        // Every slot holds the same row, so the result has the same length as the paths just
        // added.
        forms[i] = row;
      }
      return forms;
    }
  }
}

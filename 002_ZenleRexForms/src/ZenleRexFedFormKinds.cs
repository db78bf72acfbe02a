using A;

namespace ZenleRex.Forms {
  // Entries of the federal catalogue that ZenleRexFedForms builds with their own classes. Their
  // names, descriptions and page files are not in the source: each has one page file named after
  // the entry in the forms folder, and its descriptions are its name. An entry given no name is
  // named after its class, but for one: ZenleRexFedForms.AllForms sizes its list on every name it
  // skips matching one entry, and skips L.Z(283), which no entry of the table is given; of the two
  // entries that name themselves, the schedule 12 attachment is taken to be it.

  /// <summary>Attachment to schedule 3 (optional).</summary>
  public class ZenleRexS3AttachForm: ZenleRexForm {
    public ZenleRexS3AttachForm(int id):base(id, "S3Attach", ZenleRexForms.fedFrmPath + "S3Attach", "S3Attach", "S3Attach", true) {
    }
  }

  /// <summary>Schedule 5 (optional).</summary>
  public class ZenleRexS5Form: ZenleRexForm {
    public ZenleRexS5Form(int id, string name, int row, string enDesc, string frDesc):base(id, name, row, new string[] { ZenleRexForms.fedFrmPath + name }, enDesc, frDesc, true) {
    }
  }

  /// <summary>Attachment to schedule 12 (optional). The three flags are not read.</summary>
  public class ZenleRexS12AttachForm: ZenleRexForm {
    public ZenleRexS12AttachForm(int id, bool first, bool second, bool third):base(id, L.Z(283), ZenleRexForms.fedFrmPath + L.Z(283), L.Z(283), L.Z(283), true) {
    }
  }

  /// <summary>One of the attachments to form T1135 (optional), told apart by its kind.</summary>
  public class ZenleRexT1135AttachForm: ZenleRexForm {
    public ZenleRexT1135AttachForm(int id, string kind):base(id, "T1135Attach" + kind, ZenleRexForms.fedFrmPath + "T1135Attach" + kind, "T1135Attach" + kind, "T1135Attach" + kind, true) {
    }
  }

  /// <summary>Form T183 (optional).</summary>
  public class ZenleRexT183Form: ZenleRexForm {
    public ZenleRexT183Form(int id, string name, int row, string enDesc, string frDesc):base(id, name, row, new string[] { ZenleRexForms.fedFrmPath + name }, enDesc, frDesc, true) {
    }
  }

  /// <summary>Fishing income of one slot (optional).</summary>
  public class ZenleRexFishingForm: ZenleRexForm {
    public ZenleRexFishingForm(int id, string name, int row, string enDesc, string frDesc):base(id, name, row, new string[] { ZenleRexForms.fedFrmPath + name }, enDesc, frDesc, true) {
    }
  }
}

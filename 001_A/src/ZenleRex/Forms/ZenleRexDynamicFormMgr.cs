using System;
using System.Collections.Generic;
using System.Data;

namespace ZenleRex.Forms
{
	/// <summary>
	/// The condensed printout being built (RS in 001_A), in print order: page files printed as they
	/// are, and forms printed from a data source (a name, or a table of tiles built with OS and HS),
	/// each with the heading path of its group (given to the first form of a group only).
	/// </summary>
	public class ZenleRexDynamicFormMgr
	{
		public class Form
		{
			public string FileName;
			public string DataSource;
			public DataTable Table;
			public string Path;
			public string Document;
		}

		public readonly List<Form> Forms = new List<Form>();

		public void AddForm(string fileName)
		{
			Forms.Add(new Form { FileName = fileName });
		}

		public void AddFormFromDS(string dataSource, string path, string document)
		{
			Forms.Add(new Form { DataSource = dataSource, Path = path, Document = document });
		}

		public void AddFormFromDS(DataTable table, string path, string document)
		{
			Forms.Add(new Form { Table = table, DataSource = table.TableName, Path = path, Document = document });
		}

		/// <summary> A new table of tiles (001_A's name): one row per tile, filled with HS. </summary>
		public DataTable OS(string name)
		{
			DataTable table = new DataTable(name);
			table.Columns.Add("KindOfTile");
			table.Columns.Add("NameOfForm");
			table.Columns.Add("NameOfField");
			table.Columns.Add("NameValueOperator");
			return table;
		}

		/// <summary> Adds a tile (001_A's name): its kind and the form, field and operator it shows. </summary>
		public void HS(DataTable table, string kind, string form, string field, string op)
		{
			table.Rows.Add(kind, form, field, op);
		}
	}
}

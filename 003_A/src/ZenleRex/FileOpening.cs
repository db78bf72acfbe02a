/*
 * Opens declaration files and builds the document objects that show them on screen.
 * OpenFile(string) loads a file from disk. It retries with a password taken from the status-bar
 * object or from a prompt, and it can fall back to a '.cpy' backup. It then resolves a linked
 * document and builds handlers through CreateDocData, which calls SetDocDataByNum to pick a
 * handler class by document type. OpenFile(UFX, BFX) does the same for a document of a file that
 * is already loaded, and DisplayDocumentLic rebuilds and shows the current document. DocNum and
 * taxFormG are shared: each CreateDocData call reads DocNum and overwrites taxFormG.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace ZenleRex
{
	/// <summary>
	/// Открытие файлов деклараций, разбор и вывод документов на экран.
	/// </summary>
	public class FileOpening
	{
		/// <summary>
		/// Read from XHX.BV on every use rather than cached.
		/// </summary>
		private OHX mainForm { get { return XHX.BV; } }
		private PY statusBar;
		/// <summary>
		/// The document index that CreateDocData passes to SetDocDataByNum. It is set from XHX.MV
		/// or mainForm.QX just before each CreateDocData call.
		/// </summary>
		public int DocNum;
		public string FilePath = null;

		/// <summary>
		/// The handler from the latest CreateDocData call. When a linked pair is built, the main
		/// document's handler replaces the linked one's here.
		/// </summary>
		public HW taxFormG;

		/// <summary>
		/// Paths opened successfully by OpenFile(string). It is created on first use and compared
		/// with exact, case-sensitive Equals.
		/// </summary>
		public StringCollection prevFilesCollection;

		public FileOpening(PY statusBar)
		{
			this.statusBar = statusBar;
		}

		/// <summary>
		/// Returns without doing anything if FilePath is empty. With setIndicatorText, it first
		/// opens the file through SFX, using the form's password NQ if one is set, and calls A then
		/// P. In every case it then copies the file to FilePath + ".cpy": for example, "a.xml" gets
		/// "a.xml.cpy". An old copy is deleted first because File.Copy without overwrite fails on
		/// an existing target. Errors are reported only when setIndicatorText is true.
		/// </summary>
		private void SaveXmlInSftFile(bool setIndicatorText)
		{
			if (FilePath == null || FilePath.Length == 0)
				return;
			try
			{
				if (setIndicatorText)
				{
					SFX iFile;
					if ((mainForm.NQ != null) && (mainForm.NQ.Length != 0))
						iFile = new SFX(FilePath, mainForm.NQ);
					else
						iFile = new SFX(FilePath);
					iFile.A();
					iFile.P();
					iFile = null;
					GC.Collect();
				}
				string targetPath = FilePath + ".cpy";
				if (File.Exists(targetPath))
					File.Delete(targetPath);
				File.Copy(FilePath, targetPath);

			}
			catch (Exception ex)
			{
				if (setIndicatorText)
					statusBar.YD("Невозможно сохранить Файл декларации в формате .xml! " + ex.Message, "Невозможно сохранить Файл декларации в формате .xml! " + ex.Message, EKQ.Error);
			}
		}

		/// <summary>
		/// A null handler leaves mainForm.DD with its previous value.
		/// </summary>
		private void CreateDocData(bool loadDocData, bool forPreview)
		{
			taxFormG = SetDocDataByNum(loadDocData, DocNum, forPreview);
			if (taxFormG != null)
				mainForm.DD = taxFormG.ARH();
		}

		/// <summary>
		/// Reads the document-type attribute of document docNum and maps it to a handler class. DX
		/// stays true from the start until the closing refresh calls. An unknown type reports an
		/// error and yields null.
		/// </summary>
		internal HW SetDocDataByNum(bool loadDocData, int docNum, bool forPreview)
		{
			string str = mainForm.HD(docNum, KQQ.AttrDocument, FNQ.DocTypeAttr).ToString();
			mainForm.DX = true;

			HW returningTaxForm = null;

			// Checked before the "-X_" rule, so "Model-X_1" becomes ND1001. "ND1001" does not
			// contain "-X_", so the second rule then does not apply.
			if (str.StartsWith("Model"))
				str = "ND1001";

			if (str.Contains("-X_"))
				str = "NP2009";

			switch (str)
			{
				case "ND0402":
					returningTaxForm = new DTQ(mainForm, docNum);
					break;
				case "ND0404":
					returningTaxForm = new IKQ(mainForm, docNum);
					break;
				case "ND0403":
				case "avans_nds":
					returningTaxForm = new LKQ(mainForm, docNum);
					break;
				case "ND0406":
				case "NDS-R11":
					returningTaxForm = new VTQ(mainForm, docNum);
					break;
				case "NP2009":
				case "ND1123":
					returningTaxForm = new YTQ(mainForm, docNum);
					break;
				case "ND1001":
				case "NDS-VAT-10":
					returningTaxForm = new QTQ(mainForm, docNum);
					break;
				case "ND1003":
				case "ND1002":
					returningTaxForm = new HTQ(mainForm, docNum);
					break;
				case "ND1099-2016":
					returningTaxForm = new CYH(mainForm, docNum, loadDocData);
					break;
				case "NPODO144":
					returningTaxForm = new FTQ(mainForm, docNum);
					break;
				case "ND1144":
					returningTaxForm = new XFX(mainForm, docNum);
					break;
				case "NDS-R8S":
				case "NDS-R9G":
					returningTaxForm = new GTQ(mainForm, docNum);
					break;
				case "NDS-R12":
					returningTaxForm = new GFX(mainForm, docNum);
					break;
				case "ND1127":
					returningTaxForm = new XTQ(mainForm, docNum);
					break;
				default:
					// Any unlisted type of the form "ND10…-2020", for example "ND1005-2020", goes
					// to the same CYH handler as ND1099-2016.
					if (str.StartsWith("ND10") && str.EndsWith("-2020"))
					{
						returningTaxForm = new CYH(mainForm, docNum, loadDocData);
					}
					else
					{
						statusBar.YD("Для текущего документа обработчик не реализован: " + (string.IsNullOrEmpty(str) ? "RootTag неизвестен" : "RootTag" + str + "не найден"),
							"Разбор данных f-ии", EKQ.Error);
					}
					break;
			}

			if (forPreview)
				returningTaxForm.CHH();

			XHX.IV(mainForm);
			mainForm.LX(KQQ.TempNode);
			mainForm.FG();
			mainForm.LX(KQQ.AttrView);
			// The recalc attribute is reset only when its value is positive.
			if (mainForm.WG(KQQ.AttrCalc, FNQ.RecalcAttr) > 0d)
				mainForm.LX(KQQ.AttrCalc, FNQ.RecalcAttr, 0, "");
			mainForm.LX(KQQ.AttrDocument);
			mainForm.DX = false;

			return returningTaxForm;
		}

		public bool OpenFile(string path)
		{
			// A missing file fails before anything else, so it never enters prevFilesCollection.
			if (!File.Exists(path))
			{
				statusBar.DD(false);
				statusBar.YD("Указанный файл отсутствует: " + path, "Файл " + path, EKQ.Error);
				return false;
			}

			#region Списки ранее открывавшихся файлов
			// A path already opened in this session returns false without a message.
			if (prevFilesCollection == null)
				prevFilesCollection = new StringCollection();
			foreach (string item in prevFilesCollection)
			{
				if (item.Equals(path))
					return false;
			}
			#endregion

			SH.XD();

			string password = "";
			try
			{
				// The finally blocks below reset DD to false on every exit path, including the
				// early returns.
				statusBar.DD(true);
				if (path != null)
				{
					try
					{
						bool notLoaded = true;
						SFX taxFile = new SFX(path);
						string fileVersion = "";
						List<BFX> documents;
						try
						{
							taxFile.A();
							notLoaded = false;
							fileVersion = taxFile.XH;
							// When HD is true and VD is false, EFX.D is tried with Full, then
							// Partial, then None, each only if the previous one threw. If None
							// also throws, the outer catch reports the error. Otherwise Full alone
							// is used.
							if (statusBar.HD && !statusBar.VD)
							{
								try
								{
									EFX.D(taxFile, KFX.Full);
								}
								catch
								{
									try
									{
										EFX.D(taxFile, KFX.Partial);
									}
									catch
									{
										EFX.D(taxFile, KFX.None);
									}
								}
							}
							else
								EFX.D(taxFile, KFX.Full);
						}
						catch (Exception ex)
						{
							// The last two digits of 2020 give "20", which is formatted into
							// FNQ.YearMarkFormat. Files ending in that mark plus the tax or copy
							// extension get the wrong-version message.
							string yearMark = string.Format(FNQ.YearMarkFormat, Convert.ToString(2020).Substring(2));
							if (path.ToLower().EndsWith(yearMark + FNQ.TaxFileExtension) || path.ToLower().EndsWith(yearMark + FNQ.TaxCopyFileExtension))
							{
								statusBar.DD(false);
								statusBar.YD("Файл декларации за " + 2020.ToString() + " год не может быть открыт этой версией программы. Используйте версию программы для " + 2020.ToString() + " года.",
									"The tax file for " + 2020.ToString() + " can not be opened by this version of the program. Use the program version for " + 2020.ToString() + ".", EKQ.Error);
								return false;
							}
							if (path.ToLower().EndsWith(FNQ.ArchiveFileExtension))
							{
								statusBar.YD("Файл данного формата не может быть открыт.", "The file of this format can not be opened.", EKQ.Error);
								return false;
							}
							string message = ex.Message;
							// Only a password demand from a load that has not yet succeeded is
							// handled below. Any other failure, or a failure after the file
							// loaded, is rethrown to the outer catch.
							if (!notLoaded || !message.Equals(FNQ.PasswordRequiredMessage))
								throw;

							string promptText = "";
							string copyPath = "";
							// message is cleared at the top of each pass, so a successful attempt
							// ends the loop. A failure with the password message loops again. Any
							// other failure ends the loop with notLoaded still true.
							while (message.Equals(FNQ.PasswordRequiredMessage))
							{
								message = "";
								// Without QD the password comes from XD with no prompt, and an
								// empty XD gives up. With GD false the original file is tried. If
								// that fails and a backup exists, GD is set and the method returns
								// false. With GD already true, path + ".cpy" is opened instead.
								if (!statusBar.QD)
								{
									if (statusBar.XD == "" || statusBar.XD == null)
										return false;
									password = statusBar.XD;
									if (!statusBar.GD)
									{
										try
										{
											taxFile = new SFX(path, password);
											taxFile.A();
											notLoaded = false;
											fileVersion = taxFile.XH;
											continue;
										}
										catch (Exception openEx)
										{
											message = openEx.Message;
											if (File.Exists(path + ".cpy"))
											{
												statusBar.GD = true;
												return false;
											}
											break;
										}
									}
									if (statusBar.GD)
									{
										string backupPath = path + ".cpy";
										try
										{
											taxFile = new SFX(backupPath, password);
											taxFile.A();
											notLoaded = false;
											fileVersion = taxFile.XH;
										}
										catch (Exception openEx)
										{
											message = openEx.Message;
											return false;
										}
									}
								}
								else
								{
									// With QD the user is prompted through RD. Answer 0 cancels,
									// answer 2 switches to copyPath, and any other answer retries
									// the current path.
									try
									{
										int answer;
										password = statusBar.RD(promptText, copyPath, out answer);
										if (answer == 0)
											return false;
										if (answer == 2)
											path = copyPath;
										taxFile = new SFX(path, password);
										taxFile.A();
										notLoaded = false;
										fileVersion = taxFile.XH;
									}
									catch (Exception openEx)
									{
										message = openEx.Message;
										// After a failure the next prompt says the password was
										// wrong. It also offers the backup and fills copyPath when
										// path + ".cpy" exists.
										if (XHX.DH == OFX.Russian)
											promptText = "Неверный пароль.";
										else
											promptText = "Wrong password.";
										string backupPath = path + ".cpy";
										if (File.Exists(backupPath))
										{
											if (XHX.DH == OFX.Russian)
												promptText += " Можно открыть резервную копию файла.";
											else
												promptText += " The backup copy of the file can be opened.";
											copyPath = backupPath;
										}
									}
								}
							}
						}
						// Reached when no attempt succeeded. This last try with the current
						// password throws to the outer catch if it fails.
						if (notLoaded)
						{
							taxFile = new SFX(path, password);
							taxFile.A();
							EFX.D(taxFile, KFX.Full);
							notLoaded = false;
							fileVersion = taxFile.XH;
						}
						// documents[0] is taken as the main document. An empty list throws and is
						// reported by the outer catch.
						documents = taxFile.L(null);
						if (documents.Count == 0)
							throw new Exception(XHX.DH == OFX.Russian ? "Файл не содержит документов" : "The file contains no documents");

						if (statusBar.FD != null)
						{
							// If FD reports the first document through P, the file is released
							// with taxFile.P and the DocumentAlreadyOpen error is shown.
							if (statusBar.FD.P(documents[0].E))
							{
								statusBar.DD(false);
								mainForm.TD(EKQ.Error, UKQ.DocumentAlreadyOpen);
								taxFile.P();
								return false;
							}
						}
						this.DocNum = XHX.MV(taxFile, documents[0]);
						XHX.WV(documents[0].E);
						// The password and version stay on the form, so SaveXmlInSftFile can
						// reopen the file with NQ.
						mainForm.NQ = password;
						mainForm.DX = true;
						string linkState = mainForm.IG(KQQ.AttrDocument, FNQ.LinkStateAttr);
						mainForm.XH = fileVersion;
						// A linked document's partner is looked up by E among the file's
						// documents. If it is found, QQ is called on each form with the other's
						// number. If it is not found, the link attribute is reset to unlinked and
						// FQ is cleared, so later steps treat the document as single.
						if (linkState.Equals(FNQ.LinkedState))
						{
							int linkedDocNum = Convert.ToInt32(mainForm.HD(KQQ.AttrDocument, FNQ.LinkedDocNumAttr));
							BFX linkedDoc = null;
							foreach (BFX item in documents)
							{
								if (item.E == linkedDocNum)
								{
									linkedDoc = item;
									break;
								}
							}
							if (linkedDoc != null)
							{
								OHX linkedForm = XHX.KV(XHX.MV(taxFile, linkedDoc));
								linkedForm.DX = true;
								linkedForm.NQ = password;
								linkedForm.QQ(mainForm.MH);
								mainForm.QQ(linkedDoc.E);
								mainForm.XH = fileVersion;
							}
							else
							{
								mainForm.VG(KQQ.AttrDocument, FNQ.LinkStateAttr, FNQ.UnlinkedState);
								mainForm.FQ = false;
								statusBar.YD("Связанный документ в файле не найден.", "The linked document is not found in the file.", EKQ.Error);
							}
						}

						int openedDocNum = Convert.ToInt32(mainForm.HD(KQQ.AttrDocument, FNQ.DocNumAttr));
						// -1 means there is no linked number to check. Otherwise both numbers go
						// through the already-open check.
						int openedLinkedNum = -1;
						if (mainForm.FQ)
							openedLinkedNum = Convert.ToInt32(mainForm.HD(KQQ.AttrDocument, FNQ.LinkedDocNumAttr));
						if (statusBar.FD != null)
						{
							if (statusBar.FD.P(openedDocNum) || openedLinkedNum != -1 && statusBar.FD.P(openedLinkedNum))
							{
								statusBar.DD(false);
								mainForm.TD(EKQ.Error, UKQ.DocumentAlreadyOpen);
								statusBar.CD(openedDocNum, taxFormG);
								if (!statusBar.HD || !statusBar.VD)
									mainForm.KQ();
								mainForm.FX();
								if (openedLinkedNum != -1)
									XHX.TV(openedLinkedNum).FX();
								return false;
							}
						}
					}
					catch (Exception ex)
					{
						statusBar.DD(false);
						// The last four characters are compared case-insensitively, so "data.ep3"
						// matches. Other errors are told apart by text in their message. The
						// fallback message adds the runtime version.
						if (path.Substring(path.Length - 4).ToUpper().Equals(".EP3"))
						{
							statusBar.YD("При открытии файла возникла ошибка инициализации. Файл не будет открыт",
								"At opening a file the initializing error has occured. File will not be opened", EKQ.Error);
						}
						else if (ex.Message.Contains("Не удается найти файл "))
						{
							statusBar.YD("При открытии файла возникла ошибка инициализации. Файл не будет открыт: " + path + FileNotFoundDetails(ex), "Файл " + path + FileNotFoundDetails(ex), EKQ.Error);
						}
						else if (ex.Message.Contains("Не удается найти компонент ") || ex.Message.Contains("Unable to find part "))
						{
							statusBar.YD("При открытии файла возникла ошибка инициализации. Файл не будет открыт: " + path + ComponentNotFoundDetails(ex), "Файл " + path + ComponentNotFoundDetails(ex), EKQ.Error);
						}
						else
						{
							statusBar.YD("При открытии файла возникла ошибка инициализации. Файл не будет открыт: " + path + "\n" + ex.Message + "\n\n" + System.Environment.Version.ToString(), "Файл " + path + "\nError:" + ex.Message, EKQ.Error);
						}
						return false;
					}
					finally
					{
						statusBar.DD(false);
					}

					// FilePath is set only after a successful load, so the backup made at the end
					// is of the newly opened file.
					FilePath = path;
					statusBar.SD();

					// The title is "region-year": region "77" and year "2020" give "77-2020". A
					// null attribute gives an empty part.
					string titleName = mainForm.HD(KQQ.AttrDocument, FNQ.TaxRegistrationRegionAttr)?.ToString() + "-"
						+ mainForm.HD(KQQ.AttrDocument, FNQ.DocYearAttr)?.ToString();
					string caption = "Дерево документов";
					statusBar.ND(caption + " - " + titleName + " - " + FilePath);
					mainForm.QV(FilePath);

					int rootNumber = Convert.ToInt32(mainForm.HD(KQQ.AttrDocument, FNQ.DocNumAttr));
					// The linked document is built first and registered in FD. If LinkedDocNumAttr
					// differs from rootNumber, it is rewritten to rootNumber. Then DocNum switches
					// back, so taxFormG ends as the main document's handler.
					if (mainForm.FQ)
					{
						int linkedIndex = mainForm.HQ;
						string linkedTitle = mainForm.HD(linkedIndex, KQQ.AttrDocument, FNQ.TaxRegistrationRegionAttr)?.ToString() + "-"
							+ mainForm.HD(linkedIndex, KQQ.AttrDocument, FNQ.DocYearAttr)?.ToString();
						int linkedNumber = Convert.ToInt32(mainForm.HD(linkedIndex, KQQ.AttrDocument, FNQ.DocNumAttr));
						this.DocNum = mainForm.QX(linkedNumber);
						if (Convert.ToInt32(mainForm.HD(KQQ.AttrDocument, FNQ.LinkedDocNumAttr)) != rootNumber)
							mainForm.VG(KQQ.AttrDocument, FNQ.LinkedDocNumAttr, rootNumber);
						this.CreateDocData(false, false);
						if (statusBar.FD != null)
							statusBar.FD.L(linkedTitle, linkedNumber, taxFormG);
					}
					this.DocNum = mainForm.QX(rootNumber);
					this.CreateDocData(false, false);
					statusBar.SD();
					if (mainForm.FQ)
					{
						rootNumber = mainForm.MH;
						if (statusBar.FD != null)
							statusBar.FD.FH(mainForm.GV, titleName, rootNumber, taxFormG);
						// WV gets the linked number before the main one.
						XHX.WV(Convert.ToInt32(mainForm.HD(KQQ.AttrDocument, FNQ.LinkedDocNumAttr)));
						XHX.WV(rootNumber);
					}
					else if (statusBar.FD != null)
					{
						statusBar.FD.L(titleName, rootNumber, taxFormG);
					}
					statusBar.BD(false);
					// Refreshes the ".cpy" backup that the password fallback above can open.
					this.SaveXmlInSftFile(false);
				}
				// Reached only on success, so a path that failed can be tried again.
				prevFilesCollection.Add(path);
				statusBar.ED();
				return true;
			}
			finally
			{
				statusBar.DD(false);
			}
		}

		/// <summary>
		/// Opens a document of a file that is already loaded, with no disk, password or backup
		/// handling. It uses the same already-open check, link resolution and linked-first build
		/// order as the other overload. Only ArgumentException becomes false. Other exceptions
		/// propagate after the finally resets DD.
		/// </summary>
		public bool OpenFile(UFX file, BFX doc)
		{
			try
			{
				statusBar.DD(true);
				if (statusBar.FD != null)
				{
					if (statusBar.FD.P(doc.E))
					{
						statusBar.DD(false);
						mainForm.TD(EKQ.Error, UKQ.DocumentAlreadyOpen);
						return false;
					}
				}
				SH.XD();
				this.DocNum = XHX.MV(file, doc);
				OHX docForm = XHX.TV(doc.E);
				if (docForm.IG(KQQ.AttrDocument, FNQ.LinkStateAttr).Equals(FNQ.LinkedState))
				{
					int linkedDocNum = Convert.ToInt32(docForm.HD(KQQ.AttrDocument, FNQ.LinkedDocNumAttr));
					BFX linkedDoc = null;
					foreach (BFX item in file.L(null))
					{
						if (item.E == linkedDocNum)
						{
							linkedDoc = item;
							break;
						}
					}
					if (linkedDoc != null)
					{
						OHX linkedForm = XHX.KV(XHX.MV(file, linkedDoc));
						linkedForm.QQ(docForm.MH);
						docForm.QQ(linkedForm.MH);
					}
					else
					{
						docForm.FQ = false;
						docForm.VG(KQQ.AttrDocument, FNQ.LinkStateAttr, FNQ.UnlinkedState);
					}
				}
				XHX.WV(doc.E);
				statusBar.SD();

				string tn = mainForm.HD(KQQ.AttrDocument, FNQ.TaxRegistrationRegionAttr)?.ToString() + "-"
					+ mainForm.HD(KQQ.AttrDocument, FNQ.DocYearAttr)?.ToString();
				statusBar.ND("Дерево документов - " + tn);

				int docNumber = Convert.ToInt32(mainForm.HD(KQQ.AttrDocument, FNQ.DocNumAttr));
				if (mainForm.FQ)
				{
					int linkedIndex = mainForm.HQ;
					// Here a missing linked index (-1) just clears FQ, and the document continues
					// as a single one.
					if (linkedIndex != -1)
					{
						string linkedTitle = mainForm.HD(linkedIndex, KQQ.AttrDocument, FNQ.TaxRegistrationRegionAttr)?.ToString() + "-"
							+ mainForm.HD(linkedIndex, KQQ.AttrDocument, FNQ.DocYearAttr)?.ToString();
						int linkedNumber = Convert.ToInt32(mainForm.HD(linkedIndex, KQQ.AttrDocument, FNQ.DocNumAttr));
						this.DocNum = mainForm.QX(linkedNumber);
						if (Convert.ToInt32(mainForm.HD(KQQ.AttrDocument, FNQ.LinkedDocNumAttr)) != docNumber)
							mainForm.VG(KQQ.AttrDocument, FNQ.LinkedDocNumAttr, docNumber);
						this.CreateDocData(false, false);
						if (statusBar.FD != null)
							statusBar.FD.L(linkedTitle, linkedNumber, taxFormG);
						// KBH is cleared on the linked handler here and on the main handler after
						// it is built.
						taxFormG.KBH = false;
					}
					else
					{
						mainForm.FQ = false;
					}
				}
				this.DocNum = mainForm.QX(docNumber);
				this.CreateDocData(false, false);
				if (mainForm.FQ)
				{
					docNumber = mainForm.MH;
					if (statusBar.FD != null)
						statusBar.FD.FH(mainForm.GV, tn, docNumber, taxFormG);
					XHX.WV(Convert.ToInt32(mainForm.HD(KQQ.AttrDocument, FNQ.LinkedDocNumAttr)));
					XHX.WV(docNumber);
				}
				else if (statusBar.FD != null)
				{
					statusBar.FD.L(tn, docNumber, taxFormG);
				}
				taxFormG.KBH = false;
				return true;
			}
			catch (ArgumentException)
			{
				return false;
			}
			finally
			{
				statusBar.DD(false);
			}
		}

		internal static string FileNotFoundDetails(System.Exception ex)
		{
			// Any language other than English gets the Russian text. The leading newline puts the
			// detail on its own line after the path.
			if (XHX.DH != OFX.English)
				return "\nФайл не найден: " + ex.Message;
			return "\nFile not found: " + ex.Message;
		}

		internal static string ComponentNotFoundDetails(System.Exception ex)
		{
			if (XHX.DH != OFX.English)
				return "\nИмя компонента: " + ex.Message;
			return "\nName of the component: " + ex.Message;
		}

		/// <summary>
		/// Returns at once if the region or year is empty or the document number is 0. Otherwise it
		/// builds the linked document first and saves its page count in rec. It then builds the
		/// main document with loadDocData true, shows both documents, and registers them in FD.
		/// </summary>
		public void DisplayDocumentLic()
		{
			int docNumber = Convert.ToInt32(mainForm.HD(KQQ.AttrDocument, FNQ.DocNumAttr));
			if (string.IsNullOrEmpty(mainForm.HD(KQQ.AttrDocument, FNQ.TaxRegistrationRegionAttr)?.ToString()) || string.IsNullOrEmpty(mainForm.HD(KQQ.AttrDocument, FNQ.DocYearAttr)?.ToString()) || docNumber == 0)
				return;

			try
			{
				SH.XD();
				statusBar.DD(true);
				statusBar.SD();
				double rec = 0;
				string nametitle;
				if (mainForm.FQ)
				{
					int linkedIndex = mainForm.HQ;
					if (linkedIndex != -1)
					{
						string nametitle1 = mainForm.HD(linkedIndex, KQQ.AttrDocument, FNQ.TaxRegistrationRegionAttr)?.ToString() + "-"
							+ mainForm.HD(linkedIndex, KQQ.AttrDocument, FNQ.DocYearAttr)?.ToString();
						int docNum1 = Convert.ToInt32(mainForm.HD(linkedIndex, KQQ.AttrDocument, FNQ.DocNumAttr));
						mainForm.QX(docNum1);
						// The linked number is written only when it is 0. OpenFile instead
						// rewrites any value that differs.
						if (Convert.ToInt32(mainForm.HD(KQQ.AttrDocument, FNQ.LinkedDocNumAttr)) == 0)
							mainForm.VG(KQQ.AttrDocument, FNQ.LinkedDocNumAttr, docNumber);
						taxFormG = SetDocDataByNum(true, linkedIndex, false);
						statusBar.FD.L(nametitle1, docNum1, taxFormG);
						rec = mainForm.WG(KQQ.AttrPages, FNQ.PageCountAttr);
						taxFormG.RHH(true);
						mainForm.VG(KQQ.AttrView, FNQ.ViewModeAttr, FW.GYH);
					}
					else
					{
						mainForm.XQ();
					}
				}

				mainForm.QX(docNumber);
				// rec stays 0 when there is no link.
				if (mainForm.FQ)
					mainForm.VG(KQQ.AttrDocument, FNQ.RecCountAttr, rec);
				this.CreateDocData(true, false);

				nametitle = mainForm.HD(KQQ.AttrDocument, FNQ.TaxRegistrationRegionAttr)?.ToString() + "-"
					+ mainForm.HD(KQQ.AttrDocument, FNQ.DocYearAttr)?.ToString();
				mainForm.VG(KQQ.AttrView, FNQ.ViewModeAttr, FW.GYH);
				statusBar.ND((statusBar.HD ? "Дерево документов - " : "Документ - ") + nametitle);

				mainForm.XV();
				if (mainForm.FQ)
				{
					mainForm.VQ.XV();
					statusBar.FD.FH(mainForm.GV, nametitle, docNumber, taxFormG);
				}
				else
				{
					statusBar.FD.L(nametitle, docNumber, taxFormG);
				}
				// JHH runs only when GRH is false.
				if (!taxFormG.GRH)
				{
					taxFormG.JHH(true);
				}
				statusBar.BD(true);

				if (mainForm.FQ)
				{
					// rec is written into the linked document's RecCountAttr. If the page count
					// has grown, RHH runs again: for example, rec 3 and newRecNum 5 call
					// RHH(true).
					double newRecNum = mainForm.WG(KQQ.AttrPages, FNQ.PageCountAttr);
					mainForm.VG(mainForm.HQ, KQQ.AttrDocument, FNQ.RecCountAttr, rec);
					if (newRecNum > rec)
						taxFormG.RHH(true);
				}

				// The errors view is refreshed only if the error count or the warning count is
				// above zero.
				if (mainForm.ND(KQQ.AttrErrors, FNQ.ErrorCountAttr) > 0d || mainForm.ND(KQQ.AttrErrors, FNQ.WarningCountAttr) > 0d)
					mainForm.LX(KQQ.AttrErrors);

				statusBar.ED();
			}
			finally
			{
				statusBar.DD(false);
			}
		}
	}
}

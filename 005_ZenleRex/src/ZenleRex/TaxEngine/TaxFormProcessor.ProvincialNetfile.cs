/*
 * Builds the provincial NETFILE T1 return as a CRA schema object (T1ReturnType), serializes it to
 * an XML string, validates that string and returns it. The single method fills the object in a
 * fixed sequence: header fields, taxpayer basic, contact, address, name and residence data, spouse
 * data, related-program data, bankruptcy or death data, then generic return lines and selected
 * financial data records. It reads shared processor state throughout: userInfo, Netfile,
 * userIncome, userFederalTax, userTaxResult and rows picked from engMgr.DataCache by rowId. Return
 * lines are collected in an ArrayList in the order they are added, and that order is the order
 * they appear in the XML. The support-field set is reset and loaded from the federal and
 * provincial tables before GenIfSupportField results and GenRLNetfile output are used.
 */
using System;
using System.Data;
using System.Xml.Schema;
using NStandard;

using ZenleRex.TaxEngine2020.CRAXML;
using System.Collections;
using ZenleRex.Platforms.Mac;
using TaxDataRep = ZenleRex.TaxEngine.TaxDataRep;
namespace ZenleRex.TaxEngine
{
    public abstract partial class TaxFormProcessor : NetfileEfileHandlerInterface
    {
        /// <summary>
        /// Returns the validated XML text of the return; amended switches the software ID to its
        /// "A" form and sets the amended indicator, and bars may be null, in which case every
        /// progress step is skipped. Any failure while serializing or validating surfaces as an
        /// Exception whose message starts with "XML V106".
        /// </summary>
        private string GenIfXmlForProvNetFile(bool amended, NetfileProgress bars) // generate XML with netfile
        {
            // Runs first, before any table, row or support field is read.
            InitSnapShot();
            var language = TaxApplication.taxFormLanguage;

            DataRow efileInfo = null;
            if (TaxApplication.ProductVersion == ProductVersionType.EFILE)
            {
                efileInfo = engMgr.DataCache.EfileInfo.Rows[0];
            }

            
            // The reset must come before both SetSupportFieldForTable calls, so the support fields
            // for this return come only from the two tables loaded here; the same dtFed and dtProv
            // are later passed to GenRLNetfile.
            ResetSupportFieldSet();
            DataTable dtFed = GetFedNetFileTable();
            DataTable dtProv = GetProvNetFileTable();
            
            SetSupportFieldForTable(dtFed);
            SetSupportFieldForTable(dtProv);

            // TrimEnd drops trailing spaces from the stored SIN before the length test below.
            string sin = userInfo.SIN.ToString().TrimEnd();
            // An 8-character SIN that starts with 0 or 1 gets one leading zero, so "12345678"
            // becomes "012345678"; any other 8-character value, or any other length, is sent
            // unchanged.
            if (sin.Length == 8)
            {
                if (sin.StartsWith("0") || sin.StartsWith("1"))
                {
                    sin = "0" + sin;
                }
            }
            string day = DateTime.Now.ToString("yyyyMMdd");
            string time = DateTime.Now.ToString("yyyyMMddTHH:mm:ss");
            string eFilerNumber = "900000";
            if (TaxApplication.ProductVersion == ProductVersionType.EFILE)
            {
                eFilerNumber = TaxApplication.eFilerNumber;
            }
            // Defaults to the Windows ID; the switch below replaces it for Mac, Efile, iOS and
            // Android, and any other platform keeps the Windows value. An amended return adds a
            // trailing "A", so an amended Mac return uses "ONTAXM2020A".
            string softwareId = amended ? "ONTAXW2020A" : "ONTAXW2020"; // win amend --; win -
            switch (TaxApplication.CurrentPlatform)
            {
                case Platform.Mac:
                        softwareId = amended ? "ONTAXM2020A" : "ONTAXM2020"; break; // mac amend --; mac --
                case Platform.Efile:
                    softwareId = amended ? "ONTAXE2020A" : "ONTAXE2020"; break;  // efile amend --; efile --
                case Platform.iOS:
                    softwareId = amended ? "ONTAXi2020A" : "ONTAXi2020"; break;  // ios amend --; ios --
                case Platform.Android:
                    softwareId = amended ? "ONTAXa2020A" : "ONTAXa2020"; break;  // android amend --; android --
            }
            
            T1ReturnType t1Return = new T1ReturnType();

            t1Return.SoftwareID = softwareId;
            // The revision date comes from Rdt through the same ToXmlDate conversion used for
            // every date in the return.
            t1Return.SoftwareRevisionDate = ToXmlDate(Rdt);

            // XmlSerializer only writes an optional value whose matching Specified flag is true,
            // so every indicator set in this method is paired with its Specified flag.
            if (amended)
            {
                t1Return.AmendedTaxReturnIndicator = "1";
                t1Return.AmendedTaxReturnIndicatorSpecified = true;
            }

            // AutoFillData is always attached; its indicator is "1" with a request date only when
            // AFRdt is present and exactly 8 characters (a yyyyMMdd-style value); a null or
            // shorter value sends "0" and no date.
            t1Return.AutoFillData = new AutoFillDataType();
            if (!Netfile.IsAFRdtNull())
            {
                if (Netfile.AFRdt.Length == 8)
                {
                    t1Return.AutoFillData.AutoFillReturnIndicator = "1";
                    t1Return.AutoFillData.AutoFillRequestDateSpecified = true;
                    t1Return.AutoFillData.AutoFillRequestDate = ToXmlDate(Netfile.AFRdt);
                }
                else
                {
                    t1Return.AutoFillData.AutoFillReturnIndicator = "0";
                }
            }
            else
            {
                t1Return.AutoFillData.AutoFillReturnIndicator = "0";
            }

            // Here and throughout the method, a string answer counts as yes when it starts with
            // "T"; a null MYtax leaves the multiple-year indicator out.
            if (!Netfile.IsMYtaxNull())
            {
                if (Netfile.MYtax.StartsWith("T"))
                {
                    t1Return.MultipleTaxYearReturnIndicator = "1";
                    t1Return.MultipleTaxYearReturnIndicatorSpecified = true;
                }
            }
            

            // tpData is attached to the return before it is filled; it is the same object, so
            // every later assignment to tpData appears in t1Return.
            TaxpayerDataType tpData = new TaxpayerDataType();
            t1Return.TaxpayerData = tpData;

            ///////////////////////
            // TaxpayerBasicData //
            ///////////////////////
            tpData.TaxpayerBasicData = new IndividualBasicDataType();
            tpData.TaxpayerBasicData.TaxpayerBirthDate = ToXmlDate(userInfo.DOB);
            tpData.TaxpayerBasicData.TaxpayerMaritalStatusCode = MarsCode;
            tpData.TaxpayerBasicData.TaxpayerSocialInsuranceNumber = sin;
            // The deadline indicator is 1 only when there is a spouse, the self-employed field is
            // present and it equals "2"; a null field or any other code gives 0.
            if (HasSpouse && !userInfo.IsSpouseSelfEmployedNull() && userInfo.SpouseSelfEmployed.Equals("2"))   // spouse is self-employed
                tpData.TaxpayerBasicData.SelfEmployedSpouseDeadlineIndicator = 1M;
            else
                tpData.TaxpayerBasicData.SelfEmployedSpouseDeadlineIndicator = 0M;
            // The tax year is fixed rather than taken from the data.
            tpData.TaxpayerBasicData.TaxYear = "2020";
            
            tpData.TaxpayerContactData = new IndividualContactDataType();
            // Only the code "1" maps to Item1; every other stored language code, including an
            // empty one, maps to Item2.
            tpData.TaxpayerContactData.CorrespondenceLanguageCode = (userInfo.Language.Equals("1")) ? CorrespondenceLanguageCode.Item1 : CorrespondenceLanguageCode.Item2;

            // The name-change flag is only considered in the EFILE product, and only a "T" answer
            // sends it.
            if (TaxApplication.ProductVersion == ProductVersionType.EFILE)
            {
                if (GetString("Q_oNameChange", "0").StartsWith("T"))
                {
                    tpData.TaxpayerContactData.NameChangeIndicator = NameChangeIndicator.Item2;
                    tpData.TaxpayerContactData.NameChangeIndicatorSpecified = true;
                }
            }

            ///////////////////////////////////
            // tpData.TaxpayerContactData.TaxpayerMailingAddress //
            ///////////////////////////////////
            tpData.TaxpayerContactData.TaxpayerMailingAddress = new MailingAddressType();
            // careOf stays empty unless a non-empty care-of value exists, so the care-of line is
            // left out when there is nothing to send.
            string careOf = "";
            if (!userInfo.IsCareOfNull() && userInfo.CareOf.Length != 0)
            {
                // The value is passed through MakeValidAddress with 26 before the title words are
                // stripped.
                careOf = MakeValidAddress(userInfo.CareOf, 26);
                // Each Replace removes every occurrence of the title together with its trailing
                // space, so "MRS A B" becomes "A B".
                careOf = careOf.Replace("MR ", "");
                careOf = careOf.Replace("MRS ", "");
                careOf = careOf.Replace("MS ", "");
                careOf = careOf.Replace("MISS ", "");
            }

            tpData.TaxpayerContactData.TaxpayerMailingAddress = new MailingAddressType();
            // The care-of element is created only if something is left after the titles are
            // removed, and the remaining text goes through MakeValidAddress again without a
            // length.
            if (careOf.Length != 0)
            {
                tpData.TaxpayerContactData.TaxpayerMailingAddress.AddressCareOfLineText = new AddressCareOfLineText();
                tpData.TaxpayerContactData.TaxpayerMailingAddress.AddressCareOfLineText.Value = MakeValidAddress(careOf);
            }
                
            tpData.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress = new CanadianMailingAddressType();

            tpData.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressMunicipalityName = new AddressMunicipalityName();
            // The municipality name is passed through MakeValidAddress with 50.
            tpData.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressMunicipalityName.Value = MakeValidAddress(userInfo.City, 50);

            tpData.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressPostalCode = userInfo.PostalCode;
            tpData.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressStreetText = new AddressStreetText();
            // The mailing province code is derived from ProvTerr by XmlProvCode, while the street
            // text comes from InformAddr.
            tpData.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressProvinceCode = XmlProvCode(userInfo.ProvTerr);
            tpData.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressStreetText.Value = InformAddr;

            // The name objects are always created, but their values are filled only in the EFILE
            // product; in other versions they stay empty.
            tpData.TaxpayerContactData.TaxpayerName = new CompleteIndividualNameType();
            tpData.TaxpayerContactData.TaxpayerName.FamilyName = new FamilyName1();
            tpData.TaxpayerContactData.TaxpayerName.GivenName = new GivenName1();

            if (TaxApplication.ProductVersion == ProductVersionType.EFILE)
            {
                tpData.TaxpayerContactData.TaxpayerName.FamilyName.Value = userInfo.LastName;
                tpData.TaxpayerContactData.TaxpayerName.GivenName.Value = userInfo.FirstName + ((userInfo.IsInitialNull() || userInfo.Initial.Length <= 0) ? "" : (" " + userInfo.Initial));
            }

            // A "T" answer sends "1", the exact value "1" sends "0", and a null or any other value
            // leaves the home-address indicator unset.
            if (!userInfo.IsAdrChNull())
            {
                if (userInfo.AdrCh.StartsWith("T"))
                {
                    tpData.TaxpayerContactData.TaxpayerMailingAddress.HomeAddressSameAsMailingAddressIndicator = "1";
                }
                else if (userInfo.AdrCh.Equals("1"))
                {
                    tpData.TaxpayerContactData.TaxpayerMailingAddress.HomeAddressSameAsMailingAddressIndicator = "0";
                }
            }

            ////////////////////////
            // TaxpayerResidenceData
            ////////////////////////
            tpData.TaxpayerResidenceData = new IndividualResidenceDataType();
            // tmpStr holds a three-state answer: "0" means not asked or unanswered, "1" means the
            // question was answered "T", and "2" means it was answered with "0".
            string tmpStr = "0";
            // Only the four provinces tested here ask the reserve question; for any other province
            // tmpStr stays "0" and the whole residence-indicator block below is skipped.
            if (ProvSymbol.Equals(TaxEngEnv.Province_BC) || ProvSymbol.Equals(TaxEngEnv.Province_SK) 
                || ProvSymbol.Equals(TaxEngEnv.Province_MB) || ProvSymbol.Equals(TaxEngEnv.Province_AB))
            {
                string strTmp = GetString("Q_residedOnIndReserve", "0");
                if (strTmp.StartsWith("T"))
                {
                    tmpStr = "1";
                }
                else if (strTmp.Equals("0"))
                {
                    tmpStr = "2";
                }
            }

            if (!tmpStr.Equals("0"))
            {
                if (ProvSymbol.Equals(TaxEngEnv.Province_SK))
                {
                    // In every branch a "1" (yes) maps to Item0 and a "2" maps to Item1.
                    tpData.TaxpayerResidenceData.AboriginalLandResidenceIndicator = tmpStr.Equals("1") ? AboriginalLandResidenceIndicator.Item0 : AboriginalLandResidenceIndicator.Item1;
                    tpData.TaxpayerResidenceData.AboriginalLandResidenceIndicatorSpecified = true;
                }
                else if (ProvSymbol.Equals(TaxEngEnv.Province_MB) || ProvSymbol.Equals(TaxEngEnv.Province_AB))
                {
                    // These two provinces send the reserve answer as the aboriginal-land indicator
                    // and then ask a second question for the First Nation indicator.
                    tpData.TaxpayerResidenceData.AboriginalLandResidenceIndicator = tmpStr.Equals("1") ? AboriginalLandResidenceIndicator.Item0 : AboriginalLandResidenceIndicator.Item1;
                    tpData.TaxpayerResidenceData.AboriginalLandResidenceIndicatorSpecified = true;
                    string strTmp = GetString("Q_residedInIndSettle", "0");
             
                    // tmpStr is reset before each follow-up question so an unanswered question
                    // leaves its indicator unset instead of reusing the earlier answer.
                    tmpStr = "0";
                    if (strTmp.StartsWith("T"))
                    {
                        tmpStr = "1";
                    }
                    else if (strTmp.Equals("0"))
                    {
                        tmpStr = "2";
                    }

                    if (!tmpStr.Equals("0"))
                    {
                        tpData.TaxpayerResidenceData.FirstNationIdentificationIndicator = tmpStr.Equals("1") ? FirstNationIdentificationIndicator.Item0 : FirstNationIdentificationIndicator.Item1;
                        tpData.TaxpayerResidenceData.FirstNationIdentificationIndicatorSpecified = true;
                    }
                }
                else if (ProvSymbol.Equals(TaxEngEnv.Province_BC))
                {
                    // In this branch the first reserve answer goes to the Tlicho indicator,
                    // followed by two more questions feeding the Deline and First Nation
                    // indicators, each reset to "0" first.
                    tpData.TaxpayerResidenceData.TlichoLandResidenceIndicator = tmpStr.Equals("1") ? TlichoLandResidenceIndicator.Item0 : TlichoLandResidenceIndicator.Item1;
                    tpData.TaxpayerResidenceData.TlichoLandResidenceIndicatorSpecified = true;

                    string strTmp = GetString("Q_residedOnIndLand", "0");

                    tmpStr = "0";
                    if (strTmp.StartsWith("T"))
                    {
                        tmpStr = "1";
                    }
                    else if (strTmp.Equals("0"))
                    {
                        tmpStr = "2";
                    }

                    if (!tmpStr.Equals("0"))
                    {
                        tpData.TaxpayerResidenceData.DelineLandResidenceIndicator = tmpStr.Equals("1") ? DelineLandResidenceIndicator.Item0 : DelineLandResidenceIndicator.Item1;
                        tpData.TaxpayerResidenceData.DelineLandResidenceIndicatorSpecified = true;
                    }

                    tmpStr = "0";
                    strTmp = GetString("Q_resedIndSettleTbl", "0");
                    if (strTmp.StartsWith("T"))
                    {
                        tmpStr = "1";
                    }
                    else if (strTmp.Equals("0"))
                    {
                        tmpStr = "2";
                    }

                    if (!tmpStr.Equals("0"))
                    {
                        tpData.TaxpayerResidenceData.FirstNationIdentificationIndicator = tmpStr.Equals("1") ? FirstNationIdentificationIndicator.Item0 : FirstNationIdentificationIndicator.Item1;
                        tpData.TaxpayerResidenceData.FirstNationIdentificationIndicatorSpecified = true;
                    }
                }
            }
            // The current-residence province is sent only when the trimmed symbol is exactly two
            // characters; otherwise both the code and its Specified flag stay unset.
            tmpStr = ProvicialSymbol(GetString(userInfo, "ProvTerr")).Trim();
            if (tmpStr.Length == 2)
            {
                tpData.TaxpayerResidenceData.TaxpayerCurrentResidenceProvinceCode = XmlProvCode(tmpStr);
                tpData.TaxpayerResidenceData.TaxpayerCurrentResidenceProvinceCodeSpecified = true;

            }
            tmpStr = ProvicialSymbol(GetString(userInfo, "t_prov")).Trim(); ;
            // The year-end province is set without a length check, from the t_prov field.
            tpData.TaxpayerResidenceData.TaxpayerYearEndResidenceProvinceCode = XmlProvCode(tmpStr);

            // The BtelNo number is preferred; the HtelNo number is used only when BtelNo is not
            // exactly 10 characters.
            string telNo = GetString(userInfo, "BtelNo");
            if (telNo.Length != 10)
            {
                telNo = GetString(userInfo, "HtelNo");
            }
            // The number is sent only at exactly 10 characters, split into the first three as area
            // code and the remaining seven as local number.
            if (telNo.Length == 10)
            {
                tpData.TaxpayerContactData.TaxpayerHomeTelephoneNumber = new NorthAmericanTelephoneNumberType();
                tpData.TaxpayerContactData.TaxpayerHomeTelephoneNumber.TelephoneAreaCode = telNo.Substring(0, 3);
                tpData.TaxpayerContactData.TaxpayerHomeTelephoneNumber.TelephoneLocalNumber = telNo.Substring(3);
            }

            string by_email = GetString(userInfo, "by_email");
            // An email of 4 characters or fewer is not sent.
            if (by_email.Length > 4)
            {
                tpData.TaxpayerContactData.TaxpayerEmailAddress = by_email;
            }

            // Only for the province symbol tested here, and only when Ar is exactly 5 characters.
            if (ProvSymbol.Equals(TaxEngEnv.Province_YK))
            {
                string FNSN = GetString(userInfo, "Ar");
                if (FNSN.Length == 5)
                {
                    // Specified is set true first; a 5-character value not among the listed cases
                    // falls to default, which turns it back off so no settlement number is
                    // written.
                    tpData.TaxpayerResidenceData.YukonFirstNationsSettlementNumberSpecified = true;
                    switch (FNSN)
                    {
                        case "11001":
                            {
                                tpData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11001;
                                break;
                            }
                        case "11002":
                            {
                                tpData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11002;
                                break;
                            }
                        case "11003":
                            {
                                tpData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11003;
                                break;
                            }
                        case "11004":
                            {
                                tpData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11004;
                                break;
                            }
                        case "11006":
                            {
                                tpData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11006;
                                break;
                            }
                        case "11007":
                            {
                                tpData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11007;
                                break;
                            }
                        case "11009":
                            {
                                tpData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11009;
                                break;
                            }
                        case "11010":
                            {
                                tpData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11010;
                                break;
                            }
                        case "11011":
                            {
                                tpData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11011;
                                break;
                            }
                        case "11012":
                            {
                                tpData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11012;
                                break;
                            }
                        case "11013":
                            {
                                tpData.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11013;
                                break;
                            }
                        default:
                            {
                                tpData.TaxpayerResidenceData.YukonFirstNationsSettlementNumberSpecified = false;
                                break;
                            }
                    }
                }
            }

            if (!userInfo.IsMovDtNull())
            {
                // The move date is sent only when it is exactly 8 characters.
                if (userInfo.MovDt.Length == 8)
                {
                    tpData.TaxpayerResidenceData.ProvinceOfResidenceEffectiveDate = ToXmlDate(userInfo.MovDt);
                    tpData.TaxpayerResidenceData.ProvinceOfResidenceEffectiveDateSpecified = true;
                }
            }

            if (!userInfo.IsEntryDateNull())
            {
                // A 4-character entry value is appended to the fixed year "2020" to form the
                // 8-character string ToXmlDate receives; any other length omits the entry date.
                if (userInfo.EntryDate.Length == 4)
                {
                    tpData.TaxpayerResidenceData.ImmigrantEntryDate = ToXmlDate("2020" + userInfo.EntryDate);
                    tpData.TaxpayerResidenceData.ImmigrantEntryDateSpecified = true;
                }
            }

            // P and Q stay false unless the matching Netfile line equals 1, in which case they
            // take the result of GenIfSupportField for 5522 or 57730.
            bool P = false;
            bool Q = false;
            if (Netfile.L5522 == 1)
            {
                P = GenIfSupportField(5522);
            }

            if (Netfile.L5773 == 1)
            {
                Q = GenIfSupportField(57730);
            }



            // Spouse data is created for marital status "1" or "4", for status "5" only with a "T"
            // concubinage85 answer, or whenever either support field was generated.
            if (userInfo.MaritalStatus.Equals("1") 
                || userInfo.MaritalStatus.Equals("4") 
               
                || (userInfo.MaritalStatus.Equals("5") && GetString(Netfile, "concubinage85").StartsWith("T"))
                || Q || P
                )
            {
                
                tpData.TaxpayerSpouseData = new IndividualSpouseDataType();
                
                // The spouse SIN gets the same 8-digit padding as the taxpayer SIN.
                string sins = Convert.ToString(userInfo.SpouseSIN);
                if (sins.Length == 8)
                {
                    if (sins.StartsWith("0") || sins.StartsWith("1"))
                    {
                        sins = "0" + sins;
                    }
                }
                // Any length other than 9 after padding is replaced by nine zeros, so an empty or
                // 7-character value is sent as "000000000".
                if (sins.Length != 9)
                {
                    sins = "000000000";
                }
                tpData.TaxpayerSpouseData.SpouseSocialInsuranceNumber = sins;
                // The given name element is sent only when MakeValidName leaves something.
                string spo_gname = MakeValidName(GetString(userInfo, "SpouseFirstName"));
                if (spo_gname.Length > 0)
                {
                    // The value is forced to exactly four characters: "ROBERTA" becomes "ROBE" and
                    // "JO" becomes "JO" plus two spaces.
                    if (spo_gname.Length > 4)
                    {
                        spo_gname = spo_gname.Substring(0, 4);
                    }
                    else if (spo_gname.Length == 0)
                    {
                        spo_gname = " ";
                    }
                    else
                    {
                        spo_gname = spo_gname.PadRight(4, ' ');
                    }
                    
                    tpData.TaxpayerSpouseData.SpouseGivenName = new SpouseGivenName();
                    tpData.TaxpayerSpouseData.SpouseGivenName.Value = spo_gname;
                }

                // Each spouse amount is truncated to an int before both the zero test and the
                // conversion, so 1234.99 is sent as "1234" and 0.75 is not sent.
                if ((int)userInfo.SpouceNetIncome != 0) //spouse Net Income
                {
                    // When line 5773 is 1, the spouse amounts are sent only if the 57730 support
                    // field was generated.
                    if (Netfile.L5773 != 1 || Q)
                    {
                        tpData.TaxpayerSpouseData.SpouseNetIncomeAmount = System.Convert.ToString((int)userInfo.SpouceNetIncome);
                    }
                }

                if ((int)userInfo.SpouceUCCB != 0) //spouse UCCB
                {
                    if (Netfile.L5773 != 1 || Q)
                    {
                        tpData.TaxpayerSpouseData.SpouseUniversalChildCareBenefitAmount = System.Convert.ToString((int)userInfo.SpouceUCCB);
                    }
                }

                if ((int)userInfo.SpouceUCCR != 0) //spouse UCCR
                {
                    if (Netfile.L5773 != 1 || Q)
                    {
                        tpData.TaxpayerSpouseData.SpouseUniversalChildCareRepaymentAmount = System.Convert.ToString((int)userInfo.SpouceUCCR);
                    }
                }
            }

            t1Return.RelatedProgramData = new RelatedProgramDataType();

            // Only the codes "1" and "2" are mapped; any other value leaves the citizenship
            // indicator unassigned.
            if (GetString(userInfo, "t1_CitizenTyp").Equals("1"))
            {
                t1Return.RelatedProgramData.CanadianCitizenshipIndicator = CanadianCitizenshipIndicator.Item1;
            }
            else if (GetString(userInfo, "t1_CitizenTyp").Equals("2"))
            {
                t1Return.RelatedProgramData.CanadianCitizenshipIndicator = CanadianCitizenshipIndicator.Item2;
            }

            // A null IndAct or an answer not starting with "T" both give "0".
            t1Return.RelatedProgramData.IncomeTaxExemptIndianActIndicator = Netfile.IsIndActNull() ? "0" : (Netfile.IndAct.StartsWith("T") ? "1" : "0");

            // Specified is set true first and turned off only when t1_ONelection is neither "2"
            // nor "1", so an unanswered question omits the element.
            t1Return.RelatedProgramData.ElectionsCanadaAuthorizationIndicatorSpecified = true;
            if (GetString(userInfo, "t1_ONelection").Equals("2"))
            {
                t1Return.RelatedProgramData.ElectionsCanadaAuthorizationIndicator = ElectionsCanadaAuthorizationIndicator.Item02;
            }
            else if (GetString(userInfo, "t1_ONelection").Equals("1"))
            {
                t1Return.RelatedProgramData.ElectionsCanadaAuthorizationIndicator = ElectionsCanadaAuthorizationIndicator.Item01;
            }
            else
            {
                t1Return.RelatedProgramData.ElectionsCanadaAuthorizationIndicatorSpecified = false;
            }

            // Bankruptcy and death data are only built in the EFILE product; a bankrupt return
            // takes the first branch, so it never also carries deceased data.
            if (TaxApplication.ProductVersion == ProductVersionType.EFILE)
            {
                if (engMgr.IsBankrupt)
                {
                    t1Return.BankruptcyData = new BankruptcyDataType();
                    t1Return.BankruptcyData.BankruptcyIndicator = "1";
                    // Both bankruptcy amounts are truncated to int; an adjusted amount that
                    // truncates to 0 is sent as "0".
                    t1Return.BankruptcyData.PostBankruptcyNetIncomeAmount = System.Convert.ToString((int)userInfo.PostBankruptInc);
                    t1Return.BankruptcyData.PostBankruptcyAdjustedNetIncomeAmount = (int)userIncome.BkruptAdj == 0 ? "0" : System.Convert.ToString((int)userIncome.BkruptAdj);
                }
                else if (engMgr.IsDead)
                {
                    t1Return.DeceasedData = new DeceasedDataType();
                    t1Return.DeceasedData.DeceasedIndicator = "1";
                    t1Return.DeceasedData.DeathDateSpecified = true;
                    string deadDate = "00000000"; // use this to keep schema valid

                    // The placeholder date is kept unless a non-null 8-character date of death
                    // exists.
                    if (!userInfo.IsDateOfDeathNull() && userInfo.DateOfDeath.Length == 8)
                    {
                        deadDate = userInfo.DateOfDeath;
                    }
                    t1Return.DeceasedData.DeathDate = ToXmlDate(deadDate);
                    // The beneficiary election indicator is written only for a "T" answer.
                    if (Netfile.DeadTaxtInd.StartsWith("T"))
                    {
                        t1Return.DeceasedData.ElectionToTaxDeceasedBeneficiaryIndicator = "1";
                        t1Return.DeceasedData.ElectionToTaxDeceasedBeneficiaryIndicatorSpecified = true;
                    }
                }
            }
            //////////////////////////
            // GenericReturnLine
            //////////////////////////
            #region return Line
            ArrayList alRt = new ArrayList();

            // The two rate lines are skipped when engMgr.ProvSymbol is "OT"; otherwise the NST224
            // and NST225 rows at rowId are read and each non-zero value is passed to PO multiplied
            // by 100, so a stored 0.0505 is sent as 5.05.
            if (!engMgr.ProvSymbol.Equals("OT"))
            {
                var _nst224Row = engMgr.DataCache.NST224.Rows[rowId] as TaxDataRep.NST224Row;
                var _nst225Row = engMgr.DataCache.NST225.Rows[rowId] as TaxDataRep.NST225Row;

            // Line W - TAX RATE ON PROVINCE/TERRITORY NET INCOME (FROM THE FORM NPT)
            if (Nzero(_nst224Row.L62300))
                alRt.Add(PO("WPC", _nst224Row.L62300 * 100));

            // Line X - provincial surtax
            if (Nzero(_nst225Row.L62250))
                alRt.Add(PO("XPC", _nst225Row.L62250 * 100));
            }

            // One 482210 line is always added: value 1 when ForeignProperty is "1", value 2 for
            // anything else.
            if (userIncome.ForeignProperty.Equals("1"))
                alRt.Add(RTLineN("482210", 1));
            else
                alRt.Add(RTLineN("482210", 2));

            // Skipped for the NETFILE product version; otherwise exactly one 483500 line is added,
            // with 3 when the Q_oTWithOVR amount is non-zero, else 1 when L490 is null or "1",
            // else 2.
            if (!TaxApplication.IsProductVersionNetfile)
            {
                if (Nzero(GetValue("Q_oTWithOVR", "oSelfUpDate")))   //  // Line 483
                    alRt.Add(RTLineN("483500", 3));
                else if (Netfile.IsL490Null() || Netfile.L490.Equals("1"))   // Line 490
                    alRt.Add(RTLineN("483500", 1));
                else
                    alRt.Add(RTLineN("483500", 2));
            }

            // L178 and L179 each add their line with value 1 only on a "T" answer.
            if (GetString(Netfile, "L178").StartsWith("T"))
                alRt.Add(RTLineN("185600", 1));

            tmpStr = GetString(Netfile, "L179");
            if (tmpStr.StartsWith("T"))
                alRt.Add(RTLineN("186900", 1));

            if (NoIncome)
                alRt.Add(RTLineN("500000", 1));

            // Each NewStep advances the caller's progress display between the stages of the build.
            if (bars != null) bars.NewStep();

            // For a married taxpayer with a "T" mIs answer and a spouse net income that truncates
            // to zero, 383010 is added when Line303 is non-zero in dollars or N is true.
            if (IsMaried)
            {
                tmpStr = GetString(userInfo, "mIs");
                if (tmpStr.StartsWith("T"))
                {
                    if (Zero((int)userInfo.SpouceNetIncome))
                    {
                        if (NzeroDol(userFederalTax.Line303) || N)
                        {
                            alRt.Add(RTLineN("383010", 1));
                        }
                    }
                }
            }
            // add supportApp Assignment, only one assignment for WEB FILE.
            GenRLNetfile(alRt, dtFed);

            int MaxOutputCount = (int)GetMultiValue("p319", "p320");
            // The five income lines are summed as doubles and truncated once, so 3000.60 plus
            // 1999.60 gives 5000.
            int TotalWorthCount = (int)(userIncome.Line162 + userIncome.Line164
                                        + userIncome.Line166 + userIncome.Line168
                                        + userIncome.Line170);

            // 542910 is added when the p319/p320 value is non-zero, equals that total and L371 is
            // zero; because the provincial check is an else-if, the line can never be added twice.
            if (MaxOutputCount != 0 && MaxOutputCount == TotalWorthCount && Zero(Netfile.L371))
            {
                alRt.Add(RTLineN("542910", 1));
            }
            else if (ProvSymbol.Equals("AB"))
            {
                // For the province symbol "AB", the line is added instead when the Q_AB_TaxChg
                // amount is non-zero, L371 is zero and Line310 is not zero in dollars.
                if (Nzero(GetValue("Q_AB_TaxChg", "L810")) && Zero(Netfile.L371) && !ZeroDol(userFederalTax.Line310))
                {
                    alRt.Add(RTLineN("542910", 1));
                }
            }

            var _t1170Row = engMgr.DataCache.T1170.Rows[rowId] as TaxDataRep.T1170Row;
            // When L6822 is non-zero and the Q_AB_ShgF value is zero, both lines of the pair are
            // added together with value 1; the L6824 block below follows the same pattern.
            if (Nzero(_t1170Row.L6822))
            {
                if (Zero(GetValue("Q_AB_ShgF", "Q_AB_ShgM")))
                {
                    alRt.Add(RTLineN("731810", 1));
                    alRt.Add(RTLineN("731910", 1));
                }
            }

            if (Nzero(_t1170Row.L6824))
            {
                if (Zero(GetValue("Q_BC_DidSite", "Q_BC_DidLand")))
                {
                    alRt.Add(RTLineN("732210", 1));
                    alRt.Add(RTLineN("732310", 1));
                }
            }

            if (bars != null) bars.NewStep();

            // Provincial lines are generated after the federal and fixed lines, so they follow
            // them in the output order.
            GenRLNetfile(alRt, dtProv);  //Add prov supportApp Assignment, which may be more than one assignment.

            if (bars != null) bars.NewStep();

            // Each sum adds the same column from p316, p317 and L904; the totals are truncated to
            // int when added, so 120.75 plus 30 gives 150.
            double sum1 = sum1 = GetMultiValue("p316", "8950") + GetMultiValue("p317", "8950") + GetValue("L904", "8950");
            double sum2 = sum2 = GetMultiValue("p316", "8951") + GetMultiValue("p317", "8951") + GetValue("L904", "8951");

            if (NzeroDol(sum1))
                alRt.Add(RTLineN("680010", (int)sum1));

            if (NzeroDol(sum2))
                alRt.Add(RTLineN("680020", (int)sum2));

            //WEB FILE 20 bank drop
            if (TaxApplication.ProductVersion == ProductVersionType.EFILE)
            {
                if (Nzero(GetValue("Q_oTWithOVR", "oSelfUpDate")))
                {
                    // Both amounts are multiplied by 100 before RTLine100 receives them, so 250.50
                    // becomes 25050.
                    alRt.Add(RTLine100("700240", userTaxResult.Line484 * 100, "Q_oTWithOVR", -1));
                    alRt.Add(RTLine100("700260", GetValue("Q_oTWithOVR", "oSelfUpDate") * 100, "Q_oTWithOVR", -1));

                    // The three parts are concatenated as one line when any one of them has its
                    // expected length (4, 2 or 2), so "1234", "56" and "78" become "12345678".
                    if (GetString("Q_oTWithOVR", "Q_Btr1").Length == 4 || GetString("Q_oTWithOVR", "Q_Btr2").Length == 2 || GetString("Q_oTWithOVR", "Q_Btr3").Length == 2)
                    {
                        alRt.Add(RTLine("700250", GetString("Q_oTWithOVR", "Q_Btr1") + GetString("Q_oTWithOVR", "Q_Btr2") + GetString("Q_oTWithOVR", "Q_Btr3")));
                    }
                }

                // When ST() is true, each of the three AC fields adds its line only when it is
                // non-empty.
                if (ST())
                {
                    tmpStr = GetString("AC", "fshArbok");
                    if (tmpStr.Length != 0)
                        alRt.Add(RTLine("699010", tmpStr));

                    tmpStr = GetString("AC", "fshAid");
                    if (tmpStr.Length != 0)
                        alRt.Add(RTLine("699510", tmpStr));

                    tmpStr = GetString("AC", "fshMHR");
                    if (tmpStr.Length != 0)
                        alRt.Add(RTLine("700010", tmpStr));
                }
            }
            #endregion
            #region user profession
            // DT gives the number of selected-financial-data slots; none are built when it is zero
            // or the return is bankrupt.
            int direature = DT;
            if (direature != 0 && !engMgr.IsBankrupt)
            {
                // The count is written with two digits: 7 gives "07" and 12 gives "12".
                t1Return.SelectedFinancialDataRecordCount = ((direature < 10) ? "0" : "") + Convert.ToString(direature);
                t1Return.SelectedFinancialData = new SelectedFinancialDataType[direature];

                // sfdIndex is the next free slot; each record type below writes at it and then
                // advances it, so later types continue after earlier ones.
                int sfdIndex = 0;
                var _t777sRow = engMgr.DataCache.T777S.Rows[rowId] as TaxDataRep.T777SRow;

                // The counting pass and the filling pass below use the same int-truncated tests,
                // so the array has exactly as many entries as get written.
                if (Nzero(_t777sRow.L9939) || Nzero(_t777sRow.L9368))
                {
                    t1Return.SelectedFinancialData[sfdIndex] = new SelectedFinancialDataType();

                    EmploymentExpenseDataType rtee = new EmploymentExpenseDataType();
                    int emplyment_field = 0;
                    // A non-zero L9939 sends one 304100 line alone; otherwise each non-zero L8810,
                    // L9270, L9945 and L9368 adds its own line, so 100 in L8810 and 50 in L9368
                    // give two entries, 303800 then 304200.
                    if ((int)_t777sRow.L9939 != 0)
                    {
                        emplyment_field = 1;
                    }
                    else
                    {
                        if ((int)_t777sRow.L8810 != 0)
                        {
                            emplyment_field += 1;
                        }
                        if ((int)_t777sRow.L9270 != 0)
                        {
                            emplyment_field += 1;
                        }
                        if ((int)_t777sRow.L9945 != 0)
                        {
                            emplyment_field += 1;
                        }
                        if ((int)_t777sRow.L9368 != 0)
                        {
                            emplyment_field += 1;
                        }
                    }

                    GenericReturnLineType[] emplymentField = new GenericReturnLineType[emplyment_field];

                    if ((int)_t777sRow.L9939 != 0)
                    {
                        // Amounts are rounded to two decimals before RTLineTR, which is given
                        // "9939" and -1 for every employment line.
                        var x = System.Math.Round(_t777sRow.L9939, 2);
                        emplymentField[0] = RTLineTR("304100", x, "9939", -1);
                    }
                    else
                    {
                        int m = 0;
                        if ((int)_t777sRow.L8810 != 0)
                        {
                            var x = System.Math.Round(_t777sRow.L8810, 2);
                            emplymentField[m++] = RTLineTR("303800", x, "9939", -1);
                        }
                        if ((int)_t777sRow.L9270 != 0)
                        {
                            var x = System.Math.Round(_t777sRow.L9270, 2);
                            emplymentField[m++] = RTLineTR("303900", x, "9939", -1);
                        }
                        if ((int)_t777sRow.L9945 != 0)
                        {
                            var x =System.Math.Round(_t777sRow.L9945, 2);
                            emplymentField[m++] = RTLineTR("304000", x, "9939", -1);
                        }
                        if ((int)_t777sRow.L9368 != 0)
                        {
                            var x = System.Math.Round(_t777sRow.L9368, 2);
                            emplymentField[m++] = RTLineTR("304200", x, "9939", -1);
                        }
                    }
                    rtee.ReturnLine = emplymentField;
                    t1Return.SelectedFinancialData[sfdIndex].Item = rtee;
                    t1Return.SelectedFinancialData[sfdIndex].ItemElementName = ItemChoiceType.EmploymentExpenseData;
                    sfdIndex++;
                }
                // sfdIndex is passed by ref, so the TL2 and T2091 blocks continue from the slot
                // after the last one GenXMLProfNetfile filled.
                GenXMLProfNetfile(t1Return.SelectedFinancialData, bars, false, ref sfdIndex);

                // Up to three TL2 processors are checked; a missing processor or one without SFD
                // records takes no slot.
                for (int z = 0; z < 3; z++)
                {
                    TaxFormProcessor tfpt = engMgr.GetProcessor(TaxConstant.TL2, z);
                    if (tfpt != null)
                    {
                        if (tfpt.HasSFDRecords)
                        {
                            t1Return.SelectedFinancialData[sfdIndex] = new SelectedFinancialDataType();
                            tfpt.GenerateXMLNetfileSFD(t1Return.SelectedFinancialData[sfdIndex], z);
                            sfdIndex++;
                            if (bars != null) bars.NewStep();
                        }
                    }
                }

                // Reads at most three TL2 rows and never more than the table holds; each row adds
                // one meal and lodging record when any of its three amounts is non-zero.
                for (int z = 0; z < 3 && z < engMgr.DataCache.TL2.Rows.Count; z++)
                {
                    try
                    {
                        var _tl2row = engMgr.DataCache.TL2.Rows[z] as TaxDataRep.TL2Row;

                        int recs = 0;
                        if (Nzero(_tl2row.L8523))
                            recs++;
                        if (Nzero(_tl2row.L9200))
                            recs++;                        
                        if (Nzero(_tl2row.L8528))
                            recs++;

                        if (recs != 0)
                        {
                            MealLodgingExpenseDataType tlm = new MealLodgingExpenseDataType();
                            // The slot is claimed and sfdIndex advanced before the lines are
                            // filled; recs is then reused as the write position.
                            tlm.ReturnLine = new GenericReturnLineType[recs];

                            t1Return.SelectedFinancialData[sfdIndex] = new SelectedFinancialDataType();
                            t1Return.SelectedFinancialData[sfdIndex].Item = tlm;
                            t1Return.SelectedFinancialData[sfdIndex].ItemElementName = ItemChoiceType.MealLodgingExpenseData;
                            recs = 0;
                            sfdIndex++;

                            // Lines are written as L8523, L8528, then L9200, a different order
                            // from the counting pass, but the same three tests keep the count
                            // equal.
                            if (Nzero(_tl2row.L8523))
                            {
                                tlm.ReturnLine[recs] = RTLineTR("202400", System.Math.Round(_tl2row.L8523, 2), "8525", z);
                                recs++;
                            }

                            if (Nzero(_tl2row.L8528))
                            {
                                tlm.ReturnLine[recs] = RTLineTR("202500", System.Math.Round(_tl2row.L8528, 2), "8525", z);
                                recs++;
                            }

                            if (Nzero(_tl2row.L9200))
                            {
                                tlm.ReturnLine[recs] = RTLineTR("202600", System.Math.Round(_tl2row.L9200, 2), "8525", z);
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                }

                // Each T2091 row adds one principal-residence record; null rows are skipped.
                for (int i = 0; i < engMgr.DataCache.T2091.Rows.Count; i++)
                {
                    TaxDataRep.T2091Row _temp = engMgr.DataCache.T2091.Rows[i] as TaxDataRep.T2091Row;

                    if (_temp == null)
                        continue;

                    // A row is skipped when L9954 is zero, L9956 is 0 and L9955 is missing or not
                    // exactly 4 characters.
                    if (Zero(_temp.L9954) && _temp.L9956 == 0 && (_temp.IsL9955Null() || _temp.L9955.Length != 4))
                        continue;

                    DesignationPropertyPrincipalResidenceDataType T2091 = new DesignationPropertyPrincipalResidenceDataType();

                    t1Return.SelectedFinancialData[sfdIndex] = new SelectedFinancialDataType();
                    t1Return.SelectedFinancialData[sfdIndex].Item = T2091;
                    t1Return.SelectedFinancialData[sfdIndex].ItemElementName = ItemChoiceType.DesignationPropertyPrincipalResidenceData;
                    sfdIndex++;

                    T2091.DesignationPropertyAddress = new DesignationPropertyAddressType();
                    T2091.DesignationPropertyAddress.AddressStreetText = new AddressStreetText();

                    // Null address parts are sent as empty strings; only the country value goes
                    // through CountryCode.
                    T2091.DesignationPropertyAddress.AddressStreetText.Value = _temp.IsStreetNull() ? "" : _temp.Street;
                    T2091.DesignationPropertyAddress.ProvinceTerritoryStateCode = _temp.IsProvNull() ? "" : _temp.Prov;
                    T2091.DesignationPropertyAddress.PostalZipCode = _temp.IsPCNull() ? "" : _temp.PC;
                    T2091.DesignationPropertyAddress.AddressMunicipalityName = new AddressMunicipalityName();
                    T2091.DesignationPropertyAddress.AddressMunicipalityName.Value = _temp.IsCityNull() ? "" : _temp.City;

                    T2091.DesignationPropertyAddress.CountryCode = _temp.IsCntryNull() ? "" : CountryCode(_temp.Cntry);
                    int recs = 0;

                    // The count uses the same three tests as the filling pass below, so the
                    // ReturnLine array is fully used.
                    if (!Zero(_temp.L9954))
                        recs++;
                    if (_temp.L9956 != 0)
                        recs++;
                    if (!_temp.IsL9955Null())
                    {
                        if (_temp.L9955.Length == 4)
                            recs++;
                    }

                    T2091.ReturnLine = new GenericReturnLineType[recs];
                    recs = 0;

                    if (!Zero(_temp.L9954))
                    {
                        T2091.ReturnLine[recs++] = RTLineTR("304400", System.Math.Round(_temp.L9954, 2), TaxConstant.T2091, i);
                    }

                    if (!_temp.IsL9955Null())
                    {
                        if (_temp.L9955.Length == 4)
                        {
                            // The 4-character L9955 value is converted to an int, so "1234" is
                            // sent as 1234.
                            T2091.ReturnLine[recs++] = RTLineTR("304500", Convert.ToInt32(_temp.L9955), TaxConstant.T2091, i);
                        }
                    }

                    if (_temp.L9956 != 0)
                    {
                        T2091.ReturnLine[recs++] = RTLineTR("304600", Convert.ToInt32(_temp.L9956), TaxConstant.T2091, i);
                    }
                }
            }

            // The collected lines are copied into the array in insertion order; each item is cast
            // with as, so anything that is not a GenericReturnLineType would become null.
            t1Return.ReturnLine = new GenericReturnLineType[alRt.Count];

            int k = 0;
            foreach (object item in alRt)
            {
                GenericReturnLineType l0 = item as GenericReturnLineType;
                t1Return.ReturnLine[k++] = l0;
            }
            #endregion
            try
            {
                // The object is serialized with the ENCODING encoding, and the resulting string is
                // parsed with XmlDoc and validated before it is returned.
                string strResult = SerializeObjectCRA(t1Return, System.Text.Encoding.GetEncoding(ENCODING));

                Validate(XmlDoc(strResult));

                return strResult;
            }
            catch (Exception ex)
            {
                // Only the original message is carried over, after the "XML V106 " prefix; the
                // caught exception is not attached.
                throw new Exception("XML V106 " + ex.Message);
            }
        }
    }
}

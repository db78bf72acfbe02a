/*
 * Controls a modal sheet that optimises a linked primary/spouse return in up to three ways:
 * pension splitting through a PensionOptimizer held in _MedicalResult, medical expenses, and
 * donations. CanInvoke decides whether the sheet is offered. AwakeFromNib builds everything and
 * shows the before values. ButtonStartTheOptimizer counts the checked boxes into _ProcessCounter,
 * suspends both engines and runs each selected optimizer. InitAfter counts _ProcessCounter down,
 * and the last call computes the totals and resets the optimizers. AcceptAndClose applies the
 * checked results and resumes both engines before ending the modal session.
 */
using System;
using ZenleRex.TaxEngine;
using AppKit;
using Foundation;
using CoreGraphics;

using ZenleRex.Shared.Draw;
using ZenleRex.TaxEngine.TaxDataRep;
using System.Data;
using ZenleRex.TaxEngine.TaxFormCode;

namespace ZenleRexForMac
{
    public partial class Optimizer : NSWindowController
    {
        #region Private fields

        // Pension local variable

        private PensionOptimizer _MedicalResult;

        /// <summary>
        /// These are the primary and spouse T1032 rows taken from the pension optimizer in InitUI.
        /// InitBefore and InitPentionAfter read L_C and L_E from them.
        /// </summary>
        private T1032Row _Med1Row = null;
        private T1032Row _Med2Row = null;

        /// <summary>
        /// These are baseline nets captured once in InitUI as Line484 minus Line485 for each
        /// person. InitAfter and InitPentionAfter compare later values against them.
        /// </summary>
        private double _NetToBeSplitted = 0;
        private double _SpouseNetToBeSplitted = 0;

        /// <summary>
        /// These static managers are shared by the static Is* properties. Both the constructor and
        /// CanInvoke reassign them from the current engine manager.
        /// </summary>
        private static TaxEngineManager _TEngMgr1;
        private static TaxEngineManager _TEngMgr2;

        /// <summary>
        /// Holds how many selected optimizers have not yet reported. ButtonStartTheOptimizer sets
        /// it and InitAfter decrements it.
        /// </summary>
        private int _ProcessCounter = 0;

        /// <summary>
        /// Lets EndSpinner stop the animation only when StartSpinner actually started it.
        /// </summary>
        private bool _InProcessing = false;

        // Medical local variable

        private MedicalOptimizer _MedicalOption;
        /// <summary>
        /// Medical optimizer event object, created in InitMedInterface.
        /// </summary>
        private MedOptimizerEvents _MedEvents;

        // Donation local variable

        private UserSchedule9Row _Don1Row;
        /// <summary>
        /// These donation rows are cached by DonInitBefore and read back by InitDonAfter.
        /// </summary>
        private UserSchedule9Row _Don2Row;
        private DonationOptimizer _DonationResult;
        private DonOptimizerEvents _DonEvents;

        #endregion

        #region Constructors

        // Called when created from unmanaged code
        public Optimizer(IntPtr handle) : base(handle)
        {
        }
        // Call to load from the XIB/NIB file
        public Optimizer() : base("Optimizer")
        {
            _TEngMgr1 = TaxApplication.CurrentEngineManager;
            _TEngMgr2 = TaxApplication.CurrentEngineManager.SpouseEngineMgr;
        }

        #endregion
        #region Public Properties

        /// <summary>
        /// Returns the static _ticks value, which starts at 30 and is never changed here.
        /// </summary>
        public int TickCount
        {
            get { return _ticks; }
        }

        #endregion
        #region Private Properties

        private static int _ticks = 30;

        /// <summary>
        /// Gives either the primary's Line484 (if it is strictly greater) or the negated Line485;
        /// it never takes their difference. For example, 484 = 1200 and 485 = 300 gives 1200, while
        /// 484 = 200 and 485 = 200 gives -200.
        /// </summary>
        private double MedVal
        {
            get
            {
                double val = 0.0;
                if (_MedicalResult.PrimaryResult.Line484 > _MedicalResult.PrimaryResult.Line485)
                    val += _MedicalResult.PrimaryResult.Line484;
                else
                    val -= _MedicalResult.PrimaryResult.Line485;
                return val;
            }
        }

        /// <summary>
        /// Uses the same either/or rule as MedVal, but applied to the spouse's pension-optimizer
        /// result.
        /// </summary>
        private double DonVal
        {
            get
            {
                double val = 0.0;
                if (_MedicalResult.SpouseResult.Line484 > _MedicalResult.SpouseResult.Line485)
                    val += _MedicalResult.SpouseResult.Line484;
                else
                    val -= _MedicalResult.SpouseResult.Line485;
                return val;
            }
        }

        #endregion
        #region Public static properties

        /// <summary>
        /// True when the T1032 box is checked on the current engine.
        /// </summary>
        private static bool IsT1032
        {
            get { return TaxApplication.CurrentEngineManager.IsChecked(MTable.T1032, T1032.BT1032); }
        }

        /// <summary>
        /// True when the Sch11 E11_EXPM values of both engines add up to more than zero. It relies
        /// on _TEngMgr1 and _TEngMgr2 having already been set.
        /// </summary>
        private static bool IsMedicalDonations
        {
            get
            {
                return (_TEngMgr1.GetValue(MTable.Sch11, Sch11.E11_EXPM) + _TEngMgr2.GetValue(MTable.Sch11, Sch11.E11_EXPM)) > 0;
            }
        }

        /// <summary>
        /// Adds four Sch9 gift lines and the US9 L339_GiftCYTayFed value for each engine, and is
        /// true when the total is positive.
        /// </summary>
        private static bool IsDonations
        {
            get
            {
                return (_TEngMgr1.GetMultiValue(MTable.Sch9, Sch9.L339_Gifts) + _TEngMgr1.GetMultiValue(MTable.Sch9, Sch9.L349_Gifts) +
                    _TEngMgr1.GetMultiValue(MTable.Sch9, Sch9.L464_Gifts) + _TEngMgr1.GetMultiValue(MTable.Sch9, Sch9.L473_Gifts) +
                    _TEngMgr1.GetValue(MTable.US9, US9Row.L339_GiftCYTayFed) +
                    (_TEngMgr2.GetMultiValue(MTable.Sch9, Sch9.L339_Gifts) + _TEngMgr2.GetMultiValue(MTable.Sch9, Sch9.L349_Gifts) +
                    _TEngMgr2.GetMultiValue(MTable.Sch9, Sch9.L464_Gifts)) + _TEngMgr2.GetMultiValue(MTable.Sch9, Sch9.L473_Gifts) +
                    _TEngMgr2.GetValue(MTable.US9, US9Row.L339_GiftCYTayFed)) > 0;
            }
        }

        /// <summary>
        /// Refreshes both static managers and returns false at once when the returns are not
        /// linked, before the spouse manager is fetched. After that it checks donations, then
        /// medical, then T1032, and returns true on the first one that applies.
        /// </summary>
        public static bool CanInvoke
        {
            get
            {
                _TEngMgr1 = TaxApplication.CurrentEngineManager;
                if (!_TEngMgr1.IsLinkedReturns)
                    return false;

                _TEngMgr2 = TaxApplication.CurrentEngineManager.SpouseEngineMgr;

                if (IsDonations)
                    return true;

                if (IsMedicalDonations)
                    return true;

                if (IsT1032)
                    return true;

                return false;
            }
        }
        #endregion
        #region Override Inherited method

        /// <summary>
        /// Builds the UI only after the base class has connected the outlets.
        /// </summary>
        public override void AwakeFromNib()
        {
            base.AwakeFromNib();

            InitUI();
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Attaches the window as a sheet and then blocks in a modal loop until StopModal is called
        /// in AcceptAndClose or CancelClick.
        /// </summary>
        public void ShowModal(NSWindow NewParent)
        {
            NSApplication.SharedApplication.BeginSheet(Window, NewParent);
            NSApplication.SharedApplication.RunModalForWindow(Window);
        }

        private void StartSpinner()
        {
            _InProcessing = true;
            _spinner.StartAnimation(Window);
        }

        private void EndSpinner()
        {
            if (_InProcessing)
                _spinner.StopAnimation(Window);
            _InProcessing = false;
        }

        /// <summary>
        /// Sets up the pension optimizer first, then the titles and checkboxes, then the baselines.
        /// The medical interface, donation interface and InitBefore run while both engines are
        /// suspended.
        /// </summary>
        private void InitUI()
        {
            // Pension start

            _MedicalResult = new PensionOptimizer(new MacPensionOptEvent(this));
            _MedicalResult.Initialize();

            _Med1Row = _MedicalResult.PrimaryRow;
            _Med2Row = _MedicalResult.SpouseRow;

            TaxEngineManager engPri = TaxApplication.CurrentEngineManager;
            // The spouse engine is looked up by SpouseReturnId here, whereas the constructor and
            // CanInvoke use SpouseEngineMgr.
            TaxEngineManager engSpe = TaxApplication.EngineForId(engPri.SpouseReturnId);

            string strP;

            // The chained assignment puts "ABBRE SIN" into groupName1, donName1 and, through strP,
            // medName1. The result box title is NLS.Result followed by that text.
            donName1.Title = strP = groupName1.Title = engPri.GetString(MTable.General, General.ABBRE) + " " + engPri.GetString(MTable.General, General.SIN);
            medName1.Title = strP;
            resultName1.Title = NLS.Result + medName1.Title;

            donName2.Title = strP = groupName2.Title = engSpe.GetString(MTable.General, General.ABBRE) + " " + engSpe.GetString(MTable.General, General.SIN);
            medName2.Title = strP;
            resultName2.Title = NLS.Result + medName2.Title;

            // All three boxes start unchecked. Each one is enabled only when its data test above
            // passes.
            _checkT1032.State = _checkMedical.State = _checkDonation.State = NSCellStateValue.Off;

            _checkT1032.Enabled = IsT1032;
            _checkDonation.Enabled = IsDonations;
            _checkMedical.Enabled = IsMedicalDonations;

            // Each baseline is the difference of the two lines. For example, 1000 - 250 gives 750.
            _NetToBeSplitted = _MedicalResult.PrimaryResult.Line484;
            _NetToBeSplitted -= _MedicalResult.PrimaryResult.Line485;
            _SpouseNetToBeSplitted = _MedicalResult.SpouseResult.Line484;
            _SpouseNetToBeSplitted -= _MedicalResult.SpouseResult.Line485;

            engPri.SuspendProcessing();
            engSpe.SuspendProcessing();
            
            InitMedInterface();
            InitDonInterface();
            InitBefore();

            engPri.ResumeProcessing();
            engSpe.ResumeProcessing();
        }

        /// <summary>
        /// Fills the "B" columns with the current pension values, blanks the "A" columns, and then
        /// delegates to the medical and donation before-methods.
        /// </summary>
        public void InitBefore()
        {
            textLineE1B.StringValue = FormatStringForDisplay(_Med1Row.L_E);
            textL484B1.StringValue = FormatStringForDisplay(_MedicalResult.PrimaryResult.Line484);
            textL485B1.StringValue = FormatStringForDisplay(_MedicalResult.PrimaryResult.Line485);
            textLineE2B.StringValue = FormatStringForDisplay(_Med2Row.L_E);
            textL484B2.StringValue = FormatStringForDisplay(_MedicalResult.SpouseResult.Line484);
            textL485B2.StringValue = FormatStringForDisplay(_MedicalResult.SpouseResult.Line485);

            double tsplitperc = 0.0;
            // The int cast treats any L_C with a magnitude below 1 as zero, which yields 0%. For
            // example, L_E 3000 and L_C 10000 give 30.
            if ((int)_Med1Row.L_C != 0)
                tsplitperc = (_Med1Row.L_E / _Med1Row.L_C) * 100.0;
            labBeforePerc.StringValue = FormatStringForDisplay(tsplitperc) + " " + NLS.Percent;
            labAfterPec.StringValue = "";

            // A negative combined net is labelled Gain and shown as a positive number. For
            // example, -420 is shown as Gain "420.00", while zero or positive values are labelled
            // Loss.
            double temp = _MedicalResult.PrimaryNet + _MedicalResult.SpouseNet;
            if (temp < 0.0)
            {
                labTotalB.StringValue = NLS.Gain;
                temp *= -1.0;
            }
            else
                labTotalB.StringValue = NLS.Loss;

            textTotalB.StringValue = FormatStringForDisplay(temp);

            textLineE1A.StringValue = "";
            textL484A1.StringValue = "";
            textL485A1.StringValue = "";
            textLineE2A.StringValue = "";
            textL484A2.StringValue = "";
            textL485A2.StringValue = "";
            textTotalA.StringValue = "";
            textNetGain.StringValue = "";

            MedInitBefore();
            DonInitBefore();
        }

        /// <summary>
        /// Always refreshes the pension 484/485 after fields, then the columns for the given kind,
        /// and the pension after block when T1032 is checked.
        /// </summary>
        internal void InitAfter(OptimizerKind kind)
        {
            textL484A1.StringValue = FormatStringForDisplay(_MedicalResult.PrimaryResult.Line484);
            textL485A1.StringValue = FormatStringForDisplay(_MedicalResult.PrimaryResult.Line485);
            textL484A2.StringValue = FormatStringForDisplay(_MedicalResult.SpouseResult.Line484);
            textL485A2.StringValue = FormatStringForDisplay(_MedicalResult.SpouseResult.Line485);

            if (kind == OptimizerKind.Medical)
                MedInitAfter();
            if (kind == OptimizerKind.Donation)
                InitDonAfter();

            if (_checkT1032.State == NSCellStateValue.On)
                InitPentionAfter();

            // The counter is decremented before the check, so with three boxes checked the first
            // two calls return here and only the third continues to the totals.
            if (--_ProcessCounter > 0)
                return;

            // The total uses MedVal and DonVal, which come from the primary and spouse pension
            // results, with the same sign-to-label rule as InitBefore.
            double temp = MedVal + DonVal;
            if (temp < 0.0)
            {
                labTotalA.StringValue = NLS.Gain;
                temp *= -1.0;
            }
            else
                labTotalA.StringValue = NLS.Loss;
            
            textTotalA.StringValue = FormatStringForDisplay(temp);
            // check if we made the combination better 

            textNetGain.StringValue = FormatStringForDisplay((_NetToBeSplitted + _SpouseNetToBeSplitted - (MedVal + DonVal)) * (-1.0));
            // Each difference compares MedVal or DonVal with the baseline captured in InitUI.
            textDiff1.StringValue = FormatStringForDisplay(MedVal - _NetToBeSplitted);
            textDiff2.StringValue = FormatStringForDisplay(DonVal - _SpouseNetToBeSplitted);

            // This runs only after the last report. Each checked optimizer is reset, and pension
            // uses this class's Reset.
            if (_checkMedical.State == NSCellStateValue.On)
                MedReset();
            if (_checkDonation.State == NSCellStateValue.On)
                DonReset();
            if (_checkT1032.State == NSCellStateValue.On)
                Reset();
        }

        /// <summary>
        /// Fills the pension after columns and totals. InitAfter calls it before the counter check,
        /// so the last InitAfter call overwrites labTotalA and textTotalA with its own totals.
        /// </summary>
        public void InitPentionAfter()
        {
            textLineE1A.StringValue = FormatStringForDisplay(_Med1Row.L_E);
            textL484A1.StringValue = FormatStringForDisplay(_MedicalResult.PrimaryResult.Line484);
            textL485A1.StringValue = FormatStringForDisplay(_MedicalResult.PrimaryResult.Line485);
            textLineE2A.StringValue = FormatStringForDisplay(_Med2Row.L_E);
            textL484A2.StringValue = FormatStringForDisplay(_MedicalResult.SpouseResult.Line484);
            textL485A2.StringValue = FormatStringForDisplay(_MedicalResult.SpouseResult.Line485);

            double tsplitperc = 0.0;
            if ((int)_Med1Row.L_C != 0)
                tsplitperc = (_Med1Row.L_E / _Med1Row.L_C) * 100.0;
            labAfterPec.StringValue = FormatStringForDisplay(tsplitperc) + " " + NLS.Percent;

            double temp = _MedicalResult.PrimaryNet + _MedicalResult.SpouseNet;
            if (temp < 0.0)
            {
                labTotalA.StringValue = NLS.Gain;
                temp *= -1.0;
            }
            else
                labTotalA.StringValue = NLS.Loss;

            textTotalA.StringValue = FormatStringForDisplay(temp);

            // check if we made the combination better 

            textNetGain.StringValue = FormatStringForDisplay((_NetToBeSplitted + _SpouseNetToBeSplitted - (MedVal + DonVal)) * (-1.0));
            textDiff1.StringValue = FormatStringForDisplay(MedVal - _NetToBeSplitted);
            textDiff2.StringValue = FormatStringForDisplay(DonVal - _SpouseNetToBeSplitted);
        }

        /// <summary>
        /// Uses an open tolerance of 0.001. For example, 0.0004 counts as equal to 0, but 0.001
        /// does not.
        /// </summary>
        protected bool DblEqual(double val1, double val2)
        {
            return val1 > val2 - 0.001 && val1 < val2 + 0.001;
        }

        /// <summary>
        /// Strictly less only when the values are outside the tolerance.
        /// </summary>
        protected bool DblLess(double val1, double val2)
        {
            return !DblEqual(val1, val2) && val1 < val2;
        }

        protected bool DblGreater(double val1, double val2)
        {
            return !DblEqual(val1, val2) && val1 > val2;
        }

        /// <summary>
        /// OptimizerIsOn is true only for the duration of the pension run and is cleared in the
        /// finally block even if Run or the dialog throws.
        /// </summary>
        public void RunT1032()
        {
            try
            {
                TaxProcessor.OptimizerIsOn = true;

                PensionOptimizer.Outcome Result = _MedicalResult.Run(false);

                // Reports the pension result through InitAfter, which also consumes one count of
                // _ProcessCounter.
                InitAfter(OptimizerKind.Pension);

                if (Result == PensionOptimizer.Outcome.NotImproved)
                {
                    if (Utilities.ShowMessage(Window, TaxEngineNLS.ErrorMessage(MSGID.NoPensionOpti),
                            NLS.Application, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // When the user answers Yes, LSplit and LSp are cleared on the first T1032
                        // row of the current engine.
                        T1032Row row = TaxApplication.CurrentEngineManager.FedTables[MTable.T1032].Rows[0] as T1032Row;
                        row.LSplit = "";
                        row.LSp = "";
                    }
                }
            }
            finally
            {
                TaxProcessor.OptimizerIsOn = false;
            }
        }

        /// <summary>
        /// Not called in this class. AcceptAndClose uses Accept for pension instead.
        /// </summary>
        public void ApplyResult()
        {
            _MedicalResult.ApplyResult();
        }

        public void Reset()
        {
            _MedicalResult.Reset();
        }

        public void Accept()
        {
            _MedicalResult.Accept();
        }

        /// <summary>
        /// Values within 0.001 of zero display as "-". Anything else gets two decimals in the
        /// current culture, for example 1234.5 becomes "1234.50".
        /// </summary>
        private string FormatStringForDisplay(double D)
        {
            if (DblEqual(D, 0.0))
                return "-";
            else
                return string.Format("{0:0.00}", D);
        }

        #endregion

        #region Events Handler Show In Designer

        /// <summary>
        /// Pension is committed through Accept, while medical and donation go through ApplyResult.
        /// After that, both engines are resumed, the Summary tables are refreshed (spouse, then
        /// primary, then spouse again), and the sheet is closed.
        /// </summary>
        [Action("AcceptAndClose:")]
        private void AcceptAndClose(NSObject sender)
        {
            // Pension
            if (_checkT1032.State == NSCellStateValue.On)
                Accept();

            // Medical expense
            if (_checkMedical.State == NSCellStateValue.On)
                MedApplyResult();

            // Charitable donations
            if (_checkDonation.State == NSCellStateValue.On)
                DonApplyResult();

            _TEngMgr1.ResumeProcessing();
            _TEngMgr2.ResumeProcessing();

            _TEngMgr2.RefreshTable(MTable.Summary);
            _TEngMgr1.RefreshTable(MTable.Summary);

            _TEngMgr2.RefreshTable(MTable.Summary);

            NSApplication.SharedApplication.StopModal();
            NSApplication.SharedApplication.EndSheet(Window);
            Window.OrderOut(sender);
        }

        /// <summary>
        /// Ends the sheet without applying anything and without resuming or refreshing the engines.
        /// </summary>
        [Action("CancelClick:")]
        private void CancelClick(NSObject sender)
        {
            NSApplication.SharedApplication.StopModal();
            NSApplication.SharedApplication.EndSheet(Window);
            Window.OrderOut(sender);
        }

        /// <summary>
        /// Counts the checked boxes into _ProcessCounter so that InitAfter knows which report is
        /// the last. With none checked it shows a message and returns, and the finally block still
        /// resumes and refreshes both engines.
        /// </summary>
        [Action("StartTheOptimizer:")]
        private void ButtonStartTheOptimizer(NSObject sender)
        {
            try
            {
                _ProcessCounter = 0;

                if (_checkT1032.State == NSCellStateValue.On)
                    _ProcessCounter++;
                if (_checkMedical.State == NSCellStateValue.On)
                    _ProcessCounter++;
                if (_checkDonation.State == NSCellStateValue.On)
                    _ProcessCounter++;

                if (_ProcessCounter == 0)
                {
                    DialogResult ret = Utilities.ShowMessage(Window, NLS.NothingOptimize, NLS.Application,
                                                             MessageBoxButtons.Close, MessageBoxIcon.Information);
                    return;
                }

                // Sets up an indeterminate spinner animated on the calling thread.
                _spinner.Indeterminate = true;
                _spinner.UsesThreadedAnimation = false;
                _progressText.StringValue = NLS.Initializing;
                
                StartSpinner();

                _TEngMgr1.SuspendProcessing();
                _TEngMgr2.SuspendProcessing();

                if (_checkT1032.State == NSCellStateValue.On)
                {
                    _progressText.StringValue = NLS.CalPension;

                    RunT1032();
                }
                if (_checkMedical.State == NSCellStateValue.On)
                {
                    // The spinner is stopped and restarted around each progress-text change.
                    EndSpinner();
                    _progressText.StringValue = NLS.CalMedi;
                    StartSpinner();

                    // Marks the window's views for redraw so the new progress text can be drawn.
                    Window.ViewsNeedDisplay = true;

                    MedRun();
                }
                if (_checkDonation.State == NSCellStateValue.On)
                {
                    EndSpinner();
                    _progressText.StringValue = NLS.CalDonation;
                    StartSpinner();

                    DonRun();
                }

                _progressText.StringValue = NLS.Completed;
            }
            finally
            {
                // Runs even when an optimizer throws. It resumes both engines, refreshes the
                // spouse then the primary Summary, and stops the spinner.
                _TEngMgr1.ResumeProcessing();
                _TEngMgr2.ResumeProcessing();

                _TEngMgr2.RefreshTable(MTable.Summary);
                _TEngMgr1.RefreshTable(MTable.Summary);

                EndSpinner();
            }

        }

        #endregion
    }
}

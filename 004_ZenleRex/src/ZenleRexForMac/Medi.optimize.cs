/*
 * Wires the medical-expense part of the optimizer window, following the same pattern as the
 * donation part. A MedicalOptimizer is built with a MedOptimizerEvents bound to this window.
 * MedInitBefore shows the available amounts and each person's Line330_TF and Line330 values in the
 * "B" fields and blanks the "A" fields. MedInitAfter reads the rows from the optimizer again each
 * time, so it does not depend on any cached rows. The other members forward to the optimizer.
 */
using ZenleRex.TaxEngine;

using AppKit;
using ZenleRex.TaxEngine.TaxDataRep;

namespace ZenleRexForMac
{
    public partial class Optimizer
    {
        /// <summary>
        /// InitUI calls this before InitDonInterface, with both engines suspended.
        /// </summary>
        private void InitMedInterface()
        {
            _MedEvents = new MedOptimizerEvents(this);
            _MedicalOption = new MedicalOptimizer(_MedEvents);
            _MedicalOption.Initialize();
        }

        public void MedInitBefore()
        {
            // MedInitBefore does nothing until InitMedInterface has created the optimizer.
            if (_MedicalOption == null)
                return;

            medtextAvl1.StringValue = FormatStringForDisplay(_MedicalOption.PrimaryAvailable);
            medtextAvl2.StringValue = FormatStringForDisplay(_MedicalOption.SpouseAvailable);
            medtextTrfB1.StringValue = FormatStringForDisplay(_MedicalOption.PrimaryRow.Line330_TF);
            medtextClaimB1.StringValue = FormatStringForDisplay(_MedicalOption.PrimaryRow.Line330);

            medtextTrfB2.StringValue = FormatStringForDisplay(_MedicalOption.SpouseRow.Line330_TF);
            medtextClaimB2.StringValue = FormatStringForDisplay(_MedicalOption.SpouseRow.Line330);

            // The after fields stay blank until a medical run reports.
            medtextTrfA1.StringValue = "";
            medtextClaimA1.StringValue = "";
            medtextTrfA2.StringValue = "";
            medtextClaimA2.StringValue = "";
        }

        /// <summary>
        /// InitAfter calls this only for OptimizerKind.Medical. It reads PrimaryRow and SpouseRow
        /// fresh from the optimizer on each call.
        /// </summary>
        public void MedInitAfter()
        {
            medtextTrfA1.StringValue = FormatStringForDisplay(_MedicalOption.PrimaryRow.Line330_TF);
            medtextClaimA1.StringValue = FormatStringForDisplay(_MedicalOption.PrimaryRow.Line330);
            medtextTrfA2.StringValue = FormatStringForDisplay(_MedicalOption.SpouseRow.Line330_TF);
            medtextClaimA2.StringValue = FormatStringForDisplay(_MedicalOption.SpouseRow.Line330);

            double Temp = _MedicalOption.Savings;
        }

        /// <summary>
        /// Exposes the static tick count of MedicalOptimizer, not this window's own TickCount.
        /// </summary>
        public int MedTickCount
        {
            get { return MedicalOptimizer.TickCount; }
        }

        /// <summary>
        /// ButtonStartTheOptimizer calls this when the medical checkbox is on.
        /// </summary>
        public void MedRun()
        {
            _MedicalOption.Run();
        }

        /// <summary>
        /// AcceptAndClose calls this when the medical checkbox is on.
        /// </summary>
        public void MedApplyResult()
        {
            _MedicalOption.ApplyResult();
        }

        /// <summary>
        /// InitAfter calls this once every selected optimizer has reported.
        /// </summary>
        public void MedReset()
        {
            _MedicalOption.Reset();
        }

        public void MedAccept()
        {
            _MedicalOption.Accept();
        }
    }
}

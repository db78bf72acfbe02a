/*
 * Wires the donation part of the optimizer window. InitDonInterface builds a DonationOptimizer
 * that reports through a DonOptimizerEvents bound to this window. DonInitBefore fills the "B"
 * (before) fields for the primary and spouse and clears the "A" (after) fields. InitDonAfter later
 * fills the "A" fields from the rows that DonInitBefore cached, so it needs DonInitBefore to have
 * run first. The remaining methods forward Run, ApplyResult, Reset and Accept to the optimizer.
 */
using ZenleRex.TaxEngine;
using ZenleRex.Shared;
using ZenleRex.TaxEngine.TaxDataRep;

using AppKit;

namespace ZenleRexForMac
{
    public partial class Optimizer
    {
        /// <summary>
        /// InitUI calls this while both engines are suspended. DonInitBefore returns early until
        /// this has run.
        /// </summary>
        private void InitDonInterface()
        {
            _DonEvents = new DonOptimizerEvents(this);
            _DonationResult = new DonationOptimizer(_DonEvents);
            _DonationResult.Initialize();
        }

        public void DonInitBefore()
        {
            // If the interface was never built, the cached rows and every donation field keep
            // their previous contents.
            if (_DonationResult == null)
                return;

            // InitDonAfter reads these cached fields instead of asking the optimizer again, so it
            // shows whatever row objects were cached here.
            _Don1Row = _DonationResult.PrimaryRow;
            _Don2Row = _DonationResult.SpouseRow;

            dontextAvl1.StringValue = FormatStringForDisplay(_DonationResult.PrimaryAvailable);
            dontextAvl2.StringValue = FormatStringForDisplay(_DonationResult.SpouseAvailable);

            dontextTrfB1.StringValue = FormatStringForDisplay(_Don1Row.ToSp);
            dontextCarryB1.StringValue = FormatStringForDisplay(_Don1Row.ToNextY);
            dontextClaimB1.StringValue = FormatStringForDisplay(_Don1Row.Claim);

            dontextTrfB2.StringValue = FormatStringForDisplay(_Don2Row.ToSp);
            dontextCarryB2.StringValue = FormatStringForDisplay(_Don2Row.ToNextY);
            dontextClaimB2.StringValue = FormatStringForDisplay(_Don2Row.Claim);

            // The after columns stay blank until a donation run reports back.
            dontextTrfA1.StringValue = "";
            dontextCarryA1.StringValue = "";
            dontextClaimA1.StringValue = "";

            dontextTrfA2.StringValue = "";
            dontextCarryA2.StringValue = "";
            dontextClaimA2.StringValue = "";
        }

        /// <summary>
        /// InitAfter calls this only when the kind is OptimizerKind.Donation.
        /// </summary>
        private void InitDonAfter()
        {
            dontextTrfA1.StringValue = FormatStringForDisplay(_Don1Row.ToSp);
            dontextCarryA1.StringValue = FormatStringForDisplay(_Don1Row.ToNextY);
            dontextClaimA1.StringValue = FormatStringForDisplay(_Don1Row.Claim);
            dontextTrfA2.StringValue = FormatStringForDisplay(_Don2Row.ToSp);
            dontextCarryA2.StringValue = FormatStringForDisplay(_Don2Row.ToNextY);
            dontextClaimA2.StringValue = FormatStringForDisplay(_Don2Row.Claim);
        }

        /// <summary>
        /// ButtonStartTheOptimizer calls this only when the donation checkbox is on.
        /// </summary>
        public void DonRun()
        {
            _DonationResult.Run();
        }

        /// <summary>
        /// AcceptAndClose calls this when the donation checkbox is on.
        /// </summary>
        public void DonApplyResult()
        {
            _DonationResult.ApplyResult();
        }

        /// <summary>
        /// InitAfter calls this after the last selected optimizer has reported.
        /// </summary>
        public void DonReset()
        {
            _DonationResult.Reset();
        }

        public void DonAccept()
        {
            _DonationResult.Accept();
        }

    }
}

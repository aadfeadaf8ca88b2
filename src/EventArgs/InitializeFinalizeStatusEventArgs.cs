/*
 * Extends the initialize arguments with a detailed status value and a list of memory bank ids.
 * Setting StatusResult keeps the inherited Result true only while the status equals Success.
 */
using System.Collections.Generic;

namespace CommLayerInterface
{
    public class InitializeFinalizeStatusEventArgs : OwpInitializeEventArgs
    {
        private StatusResultValue _statusResult;

        public InitializeFinalizeStatusEventArgs(StatusResultValue result, List<ushort> memorybankIds, bool cancelled = false) : base(result.Equals(StatusResultValue.Success), cancelled: cancelled)
        {
            this.StatusResult = result;
            MemoryBankIds = memorybankIds;
        }

        public StatusResultValue StatusResult
        {
            get { return _statusResult; }
            set
            {
                this._statusResult = value;
                // Result is rewritten on every set, so a value assigned to Result directly is lost
                // at the next StatusResult assignment.
                this.Result = value.Equals(StatusResultValue.Success);
            }
        }

        public List<ushort> MemoryBankIds { get; set; }
    }
}

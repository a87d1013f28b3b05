// Stand-in for the framework's sequences: the view-side DTGSequenceManager/DTGSequence and the run of a sequence's records on the UI thread.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace DRAVEVIO.DTM500.Library
{
    internal class SequenceItem : Item
    {
        internal bool Write;
        internal readonly List<RecordItem> Records = new List<RecordItem>();
        internal List<RecordItem> Running;
        internal int Index;
        internal int Run;
    }

    public partial class AppletItemManager
    {
        private void AddSequences()
        {
            foreach (XElement element in Description.Section("Sequences", "Sequence"))
            {
                SequenceItem sequence = new SequenceItem { Name = (string)element.Attribute("id"), Kind = DTGSVItemType.DTGSequence, Write = (string)element.Attribute("access") == "Write", Current = Sequence.SEQUENCE_IDLE };
                sequence.Records.AddRange(element.Elements("Record").Select(r => (RecordItem)items[(string)r.Attribute("id")]));
                Add(sequence);
            }
        }

        /// <summary>Returns at once; the sequence then runs on the UI thread: Busy, each record, Ready. Force restarts a running one.</summary>
        internal GeneralCodes StartSequence(string identifier, bool force)
        {
            SequenceItem sequence = Find(identifier) as SequenceItem;
            if (sequence == null)
                return GeneralCodes.Not_Found;
            if (sequence.Running != null && !force)
                return GeneralCodes.Sequence_Failed;
            sequence.Index = 0;
            sequence.Running = sequence.Records.ToList();
            int run = ++sequence.Run;
            Post(() =>
            {
                SetState(sequence, Sequence.Busy);
                Step(sequence, run);
            });
            return GeneralCodes.OK;
        }

        /// <summary>Sends the next record; a view's DoAction in its RecordStateChanged handler decides how to go on, else it finishes.</summary>
        private void Step(SequenceItem sequence, int run)
        {
            if (sequence.Running == null || sequence.Run != run)
                return;
            if (sequence.Index >= sequence.Running.Count)
            {
                End(sequence, false);
                return;
            }
            RecordItem record = sequence.Running[sequence.Index];
            Exchange(record, sequence.Write);
            record.Sequence = sequence;
            record.Awaiting = true;
            SetState(record, record.Response[1] == 0 ? RecordState.POS_RES : RecordState.NEG_RES);
            if (record.Awaiting)
                RecordAction(record, RecordState.FINISH);
        }

        /// <summary>FINISH goes to the next record, RETRY sends the record again, ERROR ends the sequence.</summary>
        internal void RecordAction(RecordItem record, RecordState action)
        {
            SequenceItem sequence = record.Sequence;
            if (!record.Awaiting)
                return;
            record.Awaiting = false;
            if (action == RecordState.ERROR)
            {
                End(sequence, false);
                return;
            }
            if (action != RecordState.RETRY)
                sequence.Index++;
            int run = sequence.Run;
            Post(() => Step(sequence, run));
        }

        /// <summary>Stops the sequence; its views then hear SEQUENCE_ABORT (if aborted) and SEQUENCE_IDLE.</summary>
        private void End(SequenceItem sequence, bool aborted)
        {
            if (sequence.Running == null)
                return;
            sequence.Running = null;
            Post(() =>
            {
                if (aborted)
                    SetState(sequence, Sequence.SEQUENCE_ABORT);
                SetState(sequence, Sequence.SEQUENCE_IDLE);
            });
        }

        /// <summary>Any action stops a running sequence; Abort and ABOUT_TO_ABORT as aborted.</summary>
        internal GeneralCodes SequenceAction(string identifier, Sequence action)
        {
            SequenceItem sequence = Find(identifier) as SequenceItem;
            if (sequence == null)
                return GeneralCodes.Not_Found;
            End(sequence, action == Sequence.Abort || action == Sequence.SEQUENCE_ABOUT_TO_ABORT);
            return GeneralCodes.OK;
        }

        /// <summary>A start asked of the frame's queue: until the frame starts it, the views hear STATE_ACTIVATE_REQUESTED.</summary>
        internal void Requested(string identifier)
        {
            SetState(Find(identifier), Sequence.STATE_ACTIVATE_REQUESTED);
        }

        /// <summary>The views hear one more SEQUENCE_IDLE.</summary>
        internal void Adjust(string identifier)
        {
            Item sequence = Find(identifier);
            Post(() => SetState(sequence, Sequence.SEQUENCE_IDLE));
        }

        public void RemoveRecordsOfSequence(string seqName, List<string> recordIds)
        {
            SequenceItem sequence = Find(seqName) as SequenceItem;
            if (sequence != null)
                sequence.Records.RemoveAll(r => recordIds.Contains(r.Name));
        }

        /// <summary>Sequence and record states reach their views even when unchanged.</summary>
        private void SetState(Item item, object state)
        {
            item.Current = state;
            Notify(item, false);
        }
    }

    public partial class DTGSequenceManager
    {
        private readonly DTGSVItems svItems;
        private readonly Dictionary<string, DTGSequence> sequences = new Dictionary<string, DTGSequence>();

        public DTGSequenceManager(DTGSVItems items)
        {
            svItems = items;
        }

        public DTGSequence GetSequenceByIdentifier(string identifier)
        {
            DTGSequence sequence;
            return identifier != null && sequences.TryGetValue(identifier, out sequence) ? sequence : null;
        }

        /// <summary>Registers the view at the sequence; null when the device description has no such sequence.</summary>
        public DTGSequence RegisterSequence(string identifier, short subSet)
        {
            DTGSequence sequence = GetSequenceByIdentifier(identifier);
            if (sequence == null && svItems.Core.Find(identifier) is SequenceItem && svItems.Register(DataTypeId.Enum, identifier, false, DTGSVItemType.DTGSequence) != null)
                sequences[identifier] = sequence = new DTGSequence(identifier, svItems.Core);
            return sequence;
        }
    }

    public partial class DTGSequence
    {
        private readonly AppletItemManager core;

        internal DTGSequence(string identifier, AppletItemManager manager)
        {
            Identifier = identifier;
            core = manager;
        }

        public string Identifier { get; private set; }

        public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;

        public GeneralCodes Start()
        {
            return core.StartSequence(Identifier, false);
        }

        public void Adjust()
        {
            core.Adjust(Identifier);
        }

        public GeneralCodes DOAction(Sequence action)
        {
            return core.SequenceAction(Identifier, action);
        }

        public void RaiseEvent(string name, object value, int stateInfo, bool shadow)
        {
            if (SequenceStateChanged != null)
                SequenceStateChanged(this, new SequenceStateEventArgs((Sequence)Convert.ToInt32(value)));
        }
    }

    public partial class SequenceStateEventArgs : EventArgs
    {
        public SequenceStateEventArgs(Sequence state)
        {
            SeqState = state;
        }

        public Sequence SeqState { get; private set; }
    }
}

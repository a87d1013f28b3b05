// Stand-in for the framework's cyclic reading: an item a view registers with an update interval is read from the device again and again while online, and that view hears of it on each read.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public partial class AppletItemManager
    {
        // item, view handle
        private readonly List<Tuple<Item, int>> polls = new List<Tuple<Item, int>>();
        private Timer pollTimer;

        internal void AddPoll(Item item, int viewHandle)
        {
            if (!polls.Contains(Tuple.Create(item, viewHandle)))
                polls.Add(Tuple.Create(item, viewHandle));
        }

        /// <summary>Polls once a second from now on.</summary>
        public void StartPolling()
        {
            pollTimer = new Timer { Interval = 1000, Enabled = true };
            pollTimer.Tick += (s, e) => Poll();
        }

        /// <summary>One cycle, while online and no sequence runs: the records holding polled items are read (edits not yet on the device stay), then each view that polled them is notified of its items (STATE_BACKGROUND_CALL).</summary>
        public void Poll()
        {
            polls.RemoveAll(p => !p.Item1.Views.ContainsKey(p.Item2));
            if (!Idle || Convert.ToInt32(GetValue("&&private&&Connect")) != (int)ConnectState.Online)
                return;
            List<Tuple<Item, int>> read = polls.ToList();
            foreach (RecordItem record in Records.Where(r => r.Access != "Write" && read.Any(p => r.Items.Contains(p.Item1.Name))).ToList())
                Exchange(record, false, true);
            foreach (Tuple<Item, int> poll in read)
            {
                IView view;
                if (poll.Item1.Views.ContainsKey(poll.Item2) && views.TryGetValue(poll.Item2, out view))
                    view.NotifyChanged(poll.Item1.Handle, true, (int)ItemState.STATE_BACKGROUND_CALL, 0);
            }
        }
    }
}

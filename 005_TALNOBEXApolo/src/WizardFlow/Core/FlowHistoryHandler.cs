/*
 * Keeps back-navigation history as a list whose newest entry sits at index 0. Add skips null
 * entries and inserts at the front. Restore takes an entry a given number of steps back, drops it
 * and every newer entry, and returns the component that entry restores.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WizardFlow.Core
{
    public abstract class FlowHistoryHandler
    {
        public List<IFlowHistory> HistoryItems { get; set; }

        public void Add(IFlowComponent component)
        {
            Add(component.GetHistory());
        }

        public void Add(IFlowHistory history)
        {
            if (history == null)
                return;

            // Both branches leave the newest entry at index 0.
            if (HistoryItems.Any())
                HistoryItems.Insert(0, history);
            else
                HistoryItems.Add(history);
        }

        public IFlowComponent Restore(int backward = 0)
        {
            // An out-of-range request returns null and leaves the list unchanged.
            if(HistoryItems.Count <= 0 || backward >= HistoryItems.Count)
                return null;

            var history = HistoryItems[backward];
            // With [h2, h1, h0], Restore(1) returns h1.Restore() and leaves [h0].
            HistoryItems = HistoryItems.Skip(backward + 1).ToList();

            return history.Restore();    
        }
    }
}

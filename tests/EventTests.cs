namespace Tests
{
    using System;
    using System.Collections.Generic;
    using ConceptComTimeSurvey;
    using Stubs;
    using WelraVan;
    using Xunit;

    public class EventTests
    {
        [Fact]
        public void DialogEventsReachTheirHandlersAndRefValuesGoBack()
        {
            ComSource source = new ComSource(typeof(__xnDialogs));
            __xnDialogs_Event events = source.Events<__xnDialogs_Event>();
            List<string> seen = new List<string>();
            events.add_WMCommand((int hDlg, ref int wParam, ref int lParam) => { seen.Add("WMCommand " + hDlg + " " + wParam + " " + lParam); wParam = 10; lParam = 20; });
            events.add_InitDialog(hDlg => seen.Add("InitDialog " + hDlg));
            events.add_FileChange(hDlg => seen.Add("FileChange " + hDlg));
            events.add_FolderChange(hDlg => seen.Add("FolderChange " + hDlg));
            events.add_DialogOK((ref bool bCancel) => { seen.Add("DialogOK " + bCancel); bCancel = true; });
            events.add_TypeChange(hDlg => seen.Add("TypeChange " + hDlg));
            events.add_DialogClose(() => seen.Add("DialogClose"));

            int wParam = 1, lParam = 2;
            bool bCancel = false;
            source.Raise<__xnDialogs>(s => s.WMCommand(7, ref wParam, ref lParam));
            source.Raise<__xnDialogs>(s => s.InitDialog(3));
            source.Raise<__xnDialogs>(s => s.FileChange(4));
            source.Raise<__xnDialogs>(s => s.FolderChange(5));
            source.Raise<__xnDialogs>(s => s.DialogOK(ref bCancel));
            source.Raise<__xnDialogs>(s => s.TypeChange(6));
            source.Raise<__xnDialogs>(s => s.DialogClose());

            Assert.Equal(new[] { "WMCommand 7 1 2", "InitDialog 3", "FileChange 4", "FolderChange 5", "DialogOK False", "TypeChange 6", "DialogClose" }, seen);
            Assert.Equal(10, wParam);
            Assert.Equal(20, lParam);
            Assert.True(bCancel);
        }

        [Fact]
        public void TimerHandlerAddedTwiceRunsTwicePerTick()
        {
            ComSource source = new ComSource(typeof(__xnTimer));
            __xnTimer_Event events = source.Events<__xnTimer_Event>();
            int ticks = 0;
            __xnTimer_OnTimerEventHandler handler = () => ticks++;
            events.add_OnTimer(handler);
            source.Raise<__xnTimer>(s => s.OnTimer());
            Assert.Equal(1, ticks);

            events.add_OnTimer(handler);
            source.Raise<__xnTimer>(s => s.OnTimer());
            Assert.Equal(3, ticks);
        }

        [Fact]
        public void ChangeRilRightReachesTheHandler()
        {
            ComSource source = new ComSource(typeof(__cptTimeSurveyQty));
            __cptTimeSurveyQty_Event events = source.Events<__cptTimeSurveyQty_Event>();
            int changes = 0;
            events.ChangeRilRight += () => changes++;
            source.Raise<__cptTimeSurveyQty>(s => s.ChangeRilRight());
            Assert.Equal(1, changes);
        }

        [Fact]
        public void RemovingAHandlerUnadvisesOnlyThatOneAndAHandlerNeverAddedChangesNothing()
        {
            ComSource source = new ComSource(typeof(__xnTimer), typeof(__cptTimeSurveyQty));
            __xnTimer_Event timer = source.Events<__xnTimer_Event>();
            __cptTimeSurveyQty_Event qty = source.Events<__cptTimeSurveyQty_Event>();
            List<string> seen = new List<string>();
            __xnTimer_OnTimerEventHandler timerFirst = () => seen.Add("timer first");
            __xnTimer_OnTimerEventHandler timerSecond = () => seen.Add("timer second");
            __xnTimer_OnTimerEventHandler timerNeverAdded = () => seen.Add("timer never added");
            __cptTimeSurveyQty_ChangeRilRightEventHandler qtyFirst = () => seen.Add("qty first");
            __cptTimeSurveyQty_ChangeRilRightEventHandler qtySecond = () => seen.Add("qty second");
            __cptTimeSurveyQty_ChangeRilRightEventHandler qtyNeverAdded = () => seen.Add("qty never added");
            timer.remove_OnTimer(timerNeverAdded);
            qty.ChangeRilRight -= qtyNeverAdded;
            timer.add_OnTimer(timerFirst);
            timer.add_OnTimer(timerSecond);
            qty.ChangeRilRight += qtyFirst;
            qty.ChangeRilRight += qtySecond;

            timer.remove_OnTimer(timerNeverAdded);
            qty.ChangeRilRight -= qtyNeverAdded;
            timer.remove_OnTimer(timerFirst);
            qty.ChangeRilRight -= qtySecond;
            source.Raise<__xnTimer>(s => s.OnTimer());
            source.Raise<__cptTimeSurveyQty>(s => s.ChangeRilRight());

            Assert.Equal(new[] { "timer second", "qty first" }, seen);
        }

        [Fact]
        public void DisposeUnadvisesEveryHandlerStillAttached()
        {
            ComSource source = new ComSource(typeof(__xnDialogs), typeof(__xnTimer), typeof(__cptTimeSurveyQty));
            __xnDialogs_Event dialogs = source.Events<__xnDialogs_Event>();
            __xnTimer_Event timer = source.Events<__xnTimer_Event>();
            __cptTimeSurveyQty_Event qty = source.Events<__cptTimeSurveyQty_Event>();
            List<string> seen = new List<string>();
            dialogs.add_DialogClose(() => seen.Add("dialog"));
            timer.add_OnTimer(() => seen.Add("timer"));
            qty.ChangeRilRight += () => seen.Add("qty");
            qty.ChangeRilRight += () => seen.Add("qty");

            // The sinks are unadvised before the connection point is released, and on Linux that
            // release throws PlatformNotSupportedException (see the README's known limit).
            Record.Exception(() => ((IDisposable) dialogs).Dispose());
            Record.Exception(() => ((IDisposable) timer).Dispose());
            Record.Exception(() => ((IDisposable) qty).Dispose());
            source.Raise<__xnDialogs>(s => s.DialogClose());
            source.Raise<__xnTimer>(s => s.OnTimer());
            source.Raise<__cptTimeSurveyQty>(s => s.ChangeRilRight());

            Assert.Empty(seen);
        }
    }
}

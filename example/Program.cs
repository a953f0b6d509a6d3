namespace Example
{
    using System;
    using ConceptComTimeSurvey;
    using Stubs;
    using WelraVan;

    public static class Program
    {
        public static void Main()
        {
            // ComSource plays the COM object; a caller would cast its COM object to the event interfaces.
            ComSource source = new ComSource(typeof(__xnDialogs), typeof(__xnTimer), typeof(__cptTimeSurveyQty));
            __xnDialogs_Event dialogs = source.Events<__xnDialogs_Event>();
            __xnTimer_Event timer = source.Events<__xnTimer_Event>();
            __cptTimeSurveyQty_Event qty = source.Events<__cptTimeSurveyQty_Event>();

            bool seen = false;
            dialogs.add_DialogOK((ref bool bCancel) =>
            {
                seen = bCancel;
                bCancel = true;
            });
            timer.add_OnTimer(() => Console.WriteLine("OnTimer: handler ran"));
            qty.ChangeRilRight += () => Console.WriteLine("ChangeRilRight: handler ran");

            bool cancel = false;
            source.Raise<__xnDialogs>(s => s.DialogOK(ref cancel));
            Console.WriteLine("DialogOK: handler saw bCancel=" + seen + ", source got bCancel=" + cancel);
            source.Raise<__xnTimer>(s => s.OnTimer());
            source.Raise<__cptTimeSurveyQty>(s => s.ChangeRilRight());
        }
    }
}

/*
 * Extension methods that run an action on a control's UI thread. When called from another thread
 * they pass the action to Control.Invoke, which blocks until it has run there; otherwise they call
 * it directly. The three overloads differ only in how many arguments they forward.
 */
using System;
using System.Windows.Forms;

namespace BrariNex.BusinessLogic.ViewLogicHelper.DevHelper
{
    public static class InvokeHelper
    {
            public static void PrivateInvokeSync(this Control control , Action act)
            {
                if ( control.InvokeRequired ) {
                    control.Invoke(act);
                }
                else
                    act();
            }

            public static void PrivateInvokeSync<T>(this Control control , Action<T> act , T arg)
            {
                if ( control.InvokeRequired ) {
                    control.Invoke(act, arg) ;
                } else
                    act(arg) ;
            }

            public static void PrivateInvokeSync<T1, T2 >(this Control control , Action<T1, T2> act , T1 arg1 , T2 arg2)
            {
                if ( control.InvokeRequired ) {
                    control.Invoke(act, arg1, arg2) ;
                } else
                    act(arg1, arg2) ;
            }
    }
}

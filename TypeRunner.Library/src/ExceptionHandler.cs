/*
 * Shows exceptions in an error form, except those whose immediate base type is ExternalException.
 */
using System;
using System.Windows.Forms;

namespace TypeRunner.Library
{
    public static class ExceptionHandler
    {       
        public static void Handle(string errorMessage, Exception e)
        {
            // Only the direct base type's name is compared, so ExternalException itself and deeper
            // descendants are still shown.
            if (e.GetType().BaseType.FullName != "System.Runtime.InteropServices.ExternalException")
            {
                frm_exception frm = new frm_exception();
                frm.ShowError(errorMessage, e);
            }
        }
    }
}

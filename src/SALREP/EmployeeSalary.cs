/*
 * Holds an integer field and a Windows Forms parent-form reference, with no logic of its own.
 */
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace SALREP
{
    class EmployeeSalary
    {
        internal int FormClosed;
        /// <summary>
        /// Readable anywhere, settable only within this assembly.
        /// </summary>
        public Form MdiParent { get; internal set; }
    }
}

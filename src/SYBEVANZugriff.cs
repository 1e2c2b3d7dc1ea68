using System.Windows.Forms;
using PelroTro.Html;

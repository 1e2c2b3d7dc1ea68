/*
 * Contract for a DXF writer that holds a shell mediator. It takes block lists, layer lists, error
 * messages and DXF file names, and file name deletions, through methods shaped like
 * MessagesEventHandler.
 */
using System;
using PelroTro.CadBase;
namespace PelroTro.FenteNor
{
  public interface IDXFSchreiber
  {
    IShellMediator Mediator { get; set;}
    void DoEmpfangeBlöckeListe(Object sender, MessagesEventArgs e);
    void DoEmpfangeLayerListe(Object sender, MessagesEventArgs e);
    void DoEmpfangeFehlermeldungen(Object sender, MessagesEventArgs e);
    void DoEmpfangeDXFDateinamen(Object sender, MessagesEventArgs e);
    void DoLöscheDXFDateinamen(Object sender, MessagesEventArgs e);
  }
}

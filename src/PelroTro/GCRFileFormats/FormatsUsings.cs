// The GSI, KAFKA, CAPLAN and XML format classes are split over two namespaces that use each other's types, and the
// tests name either one; both are imported for every file. GsiCodeWortTyp is the tests' name of GsiCodeWortInfo.
global using PelroTro.GCRFileFormats;
global using PelroTro.SYBEVANFileFormats;
global using GsiCodeWortTyp = PelroTro.SYBEVANFileFormats.GsiCodeWortInfo;

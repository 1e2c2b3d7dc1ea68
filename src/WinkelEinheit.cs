/*
 * Holds two units, rad and grad; rad is zero, so it is the default value.
 */
using PelroTro;

public enum WinkelEinheit
{
	rad,
	grad
}

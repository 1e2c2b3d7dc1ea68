using PelroTro;

namespace PelroTro
{
}

/*
 * Declares an empty static class that holds no members or state.
 */
namespace Tests_StreamProvider_FileNames_2
{
    public static class Dummy2
    {
    }
}

/*
 * One reading kept by DataList.
 */
namespace RenleBex
{
    class DataContainer
    {
    }
}

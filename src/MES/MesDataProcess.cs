/*
 * Declares MesDataProcess implementing IMes; both are empty, so it adds nothing.
 */
namespace CyleRa.MES
{
    public class MesDataProcess : IMes
    {
    }
}

/*
 * Declares a callback type that receives one string of data.
 */
namespace WindowsFormsApplication10
{
    delegate void DataHandler(
        string data
        );
}

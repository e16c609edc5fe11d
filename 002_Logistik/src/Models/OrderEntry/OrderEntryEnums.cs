namespace Logistik.Models.OrderEntry
{
}

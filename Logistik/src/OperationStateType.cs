namespace Logistik
{
    /// <summary>
    /// Values of the State of a service response (an int): 0 is success, as with
    /// LogistikService.ErrorCodes.Succeeded.
    /// </summary>
    public static class OperationStateType
    {
        public const int SUCCESSFUL = 0;
    }
}

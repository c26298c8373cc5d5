namespace evAPI
{
}

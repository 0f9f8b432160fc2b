// Stand-in for the maker's Result package: a success, or a failure carrying its error.
namespace Velreza.Result;

public class Result(string error = null)
{
    public bool IsSuccess => error is null;
}

public sealed class Result<T>(T value, string error = null) : Result(error)
{
    public T Value { get; } = value;
}

// Stand-in for the maker's Result package, which no registry serves: a success, or a failure carrying its error.
namespace Velreza.Result;

public class Result(string error = null)
{
    public string Error { get; } = error;
    public bool IsSuccess => Error is null;
}

public sealed class Result<T>(T value, string error = null) : Result(error)
{
    public T Value { get; } = value;
}

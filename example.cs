/*
 * Saves a fresh settings record to an in-memory store through one handler, loads it back through
 * another, and prints the outcome.
 */
#:project src
#:property Nullable=disable
using Velreza.Gitnautica.Settings.Application;
using Velreza.Gitnautica.Settings.Domain;
using Velreza.Result;

var store = new InMemorySettingsStore();
var saved = await new SaveSettingsHandler(store).ExecuteAsync(new AppSettings());
var loaded = await new GetSettingsHandler(store).ExecuteAsync();
Console.WriteLine($"Saved: {saved.IsSuccess}. Loaded: {loaded.Value}");

sealed class InMemorySettingsStore : ISettingsStore
{
    /// <summary>
    /// Null until the first save, so a load before it gives a success with a null value.
    /// </summary>
    private AppSettings _settings;

    public Task<Result<AppSettings>> LoadAsync(CancellationToken cancellationToken) =>
        Task.FromResult(new Result<AppSettings>(_settings));

    public Task<Result> SaveAsync(AppSettings settings, CancellationToken cancellationToken)
    {
        _settings = settings;
        return Task.FromResult(new Result());
    }
}

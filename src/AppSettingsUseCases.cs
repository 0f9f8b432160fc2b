/*
 * Exposes reading and writing of AppSettings as two use-case interfaces whose handlers each pass
 * the call, with its cancellation token, straight to an injected ISettingsStore and return the
 * store's task as is. The handlers keep no state besides that store, so any failure reaches the
 * caller as the store's Result.
 */
using Velreza.Gitnautica.Settings.Domain;
using Velreza.Result;

namespace Velreza.Gitnautica.Settings.Application;

public interface IGetSettings
{
    Task<Result<AppSettings>> ExecuteAsync(CancellationToken cancellationToken = default);
}

public interface ISaveSettings
{
    /// <summary>
    /// Spelled fully qualified because inside Velreza.* the bare name finds the namespace
    /// Velreza.Result before the type.
    /// </summary>
    Task<Velreza.Result.Result> ExecuteAsync(AppSettings settings, CancellationToken cancellationToken = default);
}

/// <summary>
/// Both handlers depend only on this contract, so its implementation alone decides how settings are
/// loaded and saved.
/// </summary>
public interface ISettingsStore
{
    Task<Result<AppSettings>> LoadAsync(CancellationToken cancellationToken = default);
    Task<Velreza.Result.Result> SaveAsync(AppSettings settings, CancellationToken cancellationToken = default);
}

public sealed class GetSettingsHandler(ISettingsStore store) : IGetSettings
{
    private readonly ISettingsStore _store = store;

    public Task<Result<AppSettings>> ExecuteAsync(CancellationToken cancellationToken = default) =>
        _store.LoadAsync(cancellationToken);
}

public sealed class SaveSettingsHandler(ISettingsStore store) : ISaveSettings
{
    private readonly ISettingsStore _store = store;

    public Task<Velreza.Result.Result> ExecuteAsync(AppSettings settings, CancellationToken cancellationToken = default) =>
        _store.SaveAsync(settings, cancellationToken);
}

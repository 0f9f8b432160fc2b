/*
 * Checks with an NSubstitute store that each handler returns the store's own task object, so a
 * cancelled load or failed save passes through unwrapped.
 */
using NSubstitute;
using Velreza.Gitnautica.Settings.Application;
using Velreza.Gitnautica.Settings.Domain;
using Velreza.Result;
using Xunit;

public class SettingsHandlerTests
{
    private readonly ISettingsStore _store = Substitute.For<ISettingsStore>();

    [Fact]
    public void GetHandsBackTheStoresTaskUnchanged()
    {
        // Task.FromCanceled needs an already cancelled token, hence true.
        var token = new CancellationToken(true);
        var cancelled = Task.FromCanceled<Result<AppSettings>>(token);
        _store.LoadAsync(token).Returns(cancelled);

        Assert.Same(cancelled, new GetSettingsHandler(_store).ExecuteAsync(token));
    }

    [Fact]
    public void SaveHandsTheSettingsAndTokenToTheStoreAndItsTaskBack()
    {
        var settings = new AppSettings();
        var token = new CancellationTokenSource().Token;
        var failed = Task.FromResult(new Result("disk full"));
        // Matches only this settings instance and token, so a handler passing other arguments
        // would make Assert.Same fail.
        _store.SaveAsync(settings, token).Returns(failed);

        Assert.Same(failed, new SaveSettingsHandler(_store).ExecuteAsync(settings, token));
    }
}

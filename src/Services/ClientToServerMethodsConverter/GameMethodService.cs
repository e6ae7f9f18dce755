/*
 * Base of the services that call game server methods: the caller builds the game.xml address
 * around the "p" part (the parameters as the converter service encodes them), the call goes
 * through the game transport, and the answer is read as TResult. A refusal becomes the result's
 * UserErrorMessage.
 */
using System;
using System.Threading.Tasks;
using Manager.Services.Connection.GameServer;

namespace Manager.Services.ClientToServerMethodsConverter
{
    public abstract class GameMethodService
    {
        private readonly GameServerClient _client;
        private readonly IClientToServerMethodsConverterService _converter;

        protected GameMethodService(GameServerClient client, IClientToServerMethodsConverterService converter)
        {
            _client = client;
            _converter = converter;
        }

        protected async Task<TResult> CallAsync<TResult>(Func<string, string> buildUrl, params object[] parameters)
            where TResult : GameMethodResult, new()
        {
            try
            {
                var answer = await _client.GetAsync(buildUrl(_converter.ClientToServerParameters(parameters)));
                return GameServerClient.Deserialize<TResult>(answer);
            }
            catch (GameServerException ex)
            {
                return new TResult { UserErrorMessage = ex.Message };
            }
        }
    }
}

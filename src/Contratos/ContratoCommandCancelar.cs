/*
 * A cancel command carries a ContratoDto and expects a CommandResult of ContratoDto.
 */
using Solribex.Framework.Aplicacao;
using Solribex.Framework.Aplicacao.Messaging;

namespace Solribex.Cursos.Mensagem.Contratos;

public record ContratoCommandCancelar(ContratoDto Dto) : Command<CommandResult<ContratoDto>>;

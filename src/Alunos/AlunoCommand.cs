/*
 * Command records to create, update or delete an aluno, each answered with a CommandResult holding
 * an AlunoDto.
 */
using Solribex.Framework.Aplicacao.Messaging;


namespace Solribex.Cursos.Mensagem.Alunos;

public record AlunoCommandCreate(AlunoDto Dto) : Command<CommandResult<AlunoDto>>;

public record AlunoCommandUpdate(AlunoDto Dto) : Command<CommandResult<AlunoDto>>;

public record AlunoCommandDelete(int Id) : Command<CommandResult<AlunoDto>>;

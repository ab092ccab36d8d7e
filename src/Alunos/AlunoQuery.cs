/*
 * Query records that fetch alunos: one by Id, a slice given by Top and Skip, or all.
 */
using System.Collections.Generic;
using Solribex.Framework.Aplicacao.Messaging;


namespace Solribex.Cursos.Mensagem.Alunos;

public record AlunoQueryGetByID(int Id) : Query<AlunoDto>;

public record AlunoQueryGetMany(int Top, int Skip) : Query<IEnumerable<AlunoDto>>;

public record AlunoQueryGetAll() : Query<IEnumerable<AlunoDto>>;

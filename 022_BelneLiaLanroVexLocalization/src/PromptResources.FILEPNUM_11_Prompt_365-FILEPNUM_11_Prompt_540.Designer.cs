namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    /// <summary>
    ///   Um recurso de tipo de classe fortemente tipado, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    public partial class PromptResources {
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Arquivo %s não pode ser localizado.
        ///Verifique se o nome está correto e tente de novo. Clique em Navegar para selecionar o arquivo apropriado. O arquivo %s aparece na lista Arquivos recentes se ele foi aberto recentemente..
        /// </summary>
        public static string FILEPNUM_11_Prompt_365 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_365", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Arquivo %s não pode ser aberto.
        ///Verifique se o nome está correto e tente de novo. Clique em Navegar para selecionar o arquivo apropriado. O arquivo %s aparece na lista Arquivos recentes se ele foi aberto recentemente..
        /// </summary>
        public static string FILEPNUM_11_Prompt_366 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_366", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Salvar o arquivo de simulação atual?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_367 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_367", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Salvar o arquivo do USUÁRIO atual para o compilador?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_368 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_368", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo contém apenas %s blocos de seção e %s na obrigação do rótulo de seção SYS.
        ///Deseja ler tudo?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_369 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_369", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Solicitação de arquivo.
        /// </summary>
        public static string FILEPNUM_11_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Atualizar o arquivo %s para a unidade de referência de recursos selecionada?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_370 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_370", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O diretório %s não foi localizado. Verifique a correção do caminho. Apenas arquivos .BKP deste diretório serão incluídos na lista dos arquivos de backup..
        /// </summary>
        public static string FILEPNUM_11_Prompt_371 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_371", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O nome do arquivo selecionado não tem nenhuma das extensões de arquivo permitidas (.BKP). Ao selecionar arquivos com várias extensões, em Tipos de arquivo, selecione Todos os arquivos (*.*)..
        /// </summary>
        public static string FILEPNUM_11_Prompt_372 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_372", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Arquivo PX %s não pode ser aberto para simulação sequencial. Certifique-se de que o nome esteja correto e tente de novo. Clique em Cancelar se esse arquivo pertencer a uma simulação de um comando Sim::Exec.
        /// </summary>
        public static string FILEPNUM_11_Prompt_373 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_373", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Substituir %s existente?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_374 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_374", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Salvar o arquivo espelho atual?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_376 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_376", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Atualizar o arquivo %s para a unidade de tempo de referência de recursos selecionada?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_379 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_379", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Excluir o arquivo selecionado%s%s?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Salvar o arquivo USER atual em um formato compatível com versões anteriores do LanroVex?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_380 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_380", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O rótulo de seção %s não foi localizado nesse arquivo..
        /// </summary>
        public static string FILEPNUM_11_Prompt_383 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_383", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo de sequência %s já está aberto..
        /// </summary>
        public static string FILEPNUM_11_Prompt_384 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_384", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo %s foi salvo.
        ///Deseja usar o diretório em que esta simulação reside %s ?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_385 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_385", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo %s já existe.
        ///Deseja reter o texto no diretório %s?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_386 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_386", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Algumas ligações incompletas foram identificadas. Verifique as flags de diagnóstico. Completar a ligação e continuar?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_387 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_387", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O &quot;Filtro de alta transmitância de entrada NINPUT&quot; do equipamento Ruído na entrada NOISON foi substituído por &quot;filtro de alta transmitância no LanroVex. Definido como uma ordem 0 (frequência de corte de 0 Hz) para fazê-lo se comportar como em versões anteriores a 2006.«. Alteração do filtro de passagem alta&quot;, fazemos &quot;geração de ruído&quot;, não &quot;saída de ruído&quot;.
        /// </summary>
        public static string FILEPNUM_11_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo excederá o número máximo ou mínimo do MB especificado! Deseja continuar a salvar o arquivo?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_393 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_393", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo não pode exceder 0.. Essa mensagem será exibida quando o tamanho e os valores digitados forem inválidos.
        /// </summary>
        public static string FILEPNUM_11_Prompt_394 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_394", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O valor digitado é maior do que 10 MB que é o tamanho máximo do arquivo USER.. Essa mensagem será exibida quando o tamanho digitado for um valor inválido.
        /// </summary>
        public static string FILEPNUM_11_Prompt_395 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_395", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O valor digitado é maior do que 100 MB que é o tamanho máximo do arquivo.. Essa mensagem será exibida quando o tamanho digitado for um valor inválido.
        /// </summary>
        public static string FILEPNUM_11_Prompt_396 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_396", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O valor digitado é menor do que 2,10 MB que é o tamanho mínimo do arquivo. Essa mensagem será exibida quando o tamanho digitado for um valor inválido.
        /// </summary>
        public static string FILEPNUM_11_Prompt_397 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_397", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Salvar o arquivo LanroVex (.apw) atual em um formato compatível com versões anteriores (*.apw)?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Excluir este dicionário e todas as suas entradas?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Alguns arquivos de dados prontos para uso não estão por perto. Gostaria de localizar manualmente os arquivos de dados necessários?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_4001 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Supondo que eles não mudem ou estejam usando os arquivos de dados antigos?
        ///.
        /// </summary>
        public static string FILEPNUM_11_Prompt_4002 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O nome do arquivo que você digitou está incompleto..
        /// </summary>
        public static string FILEPNUM_11_Prompt_4003 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tem certeza de que você deseja terminar o programa, o trabalho atual será perdido ?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_4004 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Você está tentando abrir um arquivo de 16 bits no ambiente de 32 bits. Você deseja vê-lo como um arquivo do Windows 98 ?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_4005 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O banco de dados %s contém componentes inválidos, %s não pode ser aberto. Selecione um arquivo diferente..
        /// </summary>
        public static string FILEPNUM_11_Prompt_4006 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Salvar o arquivo USER atual para o compilador?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_4007 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo %s contém apenas %d secções na obrigação do rótulo de seção SYS.
        ///Quer proceder à leitura do arquivo?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_4008 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Os dados disponibilizados pelo usuário na tabela de Preço do W-030 JOIFOB (PCI) foram removidos e não coincidem com o projeto atual. Atualmente, ele foi removido usando o valor calculado..
        /// </summary>
        public static string FILEPNUM_11_Prompt_4009 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Os dados disponibilizados pelo usuário na tabela de Preço do W-030 JCIFOB (PCI) foram removidos e não coincidem com o projeto atual. Atualmente, ele está usando o valor calculado..
        /// </summary>
        public static string FILEPNUM_11_Prompt_4010 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a A impressão termina.
        /// </summary>
        public static string FILEPNUM_11_Prompt_4011 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a ENTRADA localizada na página %d.
        /// </summary>
        public static string FILEPNUM_11_Prompt_4012 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Atenção: página em branco..
        /// </summary>
        public static string FILEPNUM_11_Prompt_4013 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Dados do Título de Fim de Página Longos..
        /// </summary>
        public static string FILEPNUM_11_Prompt_4014 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O outro arquivo usa o mesmo nome e é aberto no momento. Se você continuar, os resultados da simulação serão calculados usando um único arquivo. Selecione Procurar no Visualizador de Fluxo de Dados e formate os formulários que precisam ser recalculados..
        /// </summary>
        public static string FILEPNUM_11_Prompt_4015 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo é grande demais para mostrar o texto. Selecione todo o texto no arquivo de comando .
        /// </summary>
        public static string FILEPNUM_11_Prompt_4016 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a A seção PRICE endereçável não foi localizada no arquivo de dados %s, o valor calculado será usado. Selecione o arquivo de referência de recurso apropriado..
        /// </summary>
        public static string FILEPNUM_11_Prompt_4017 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Os dados disponibilizados do usuário foram removidos no novo arquivo de componente, mas continuam a usar os dados que não coincidem com o projeto atual no preço de nuvem da janela do W-030 JASHC (PCI). No momento, ele usa os dados incorretos..
        /// </summary>
        public static string FILEPNUM_11_Prompt_4018 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_4018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tem certeza de que você deseja limpar o arquivo padrão atual?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_402 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_402", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo %s foi salvo, a seção %s no arquivo %s. Deseja usar este nome e caminho para o arquivo de saída i/o padrão?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_403 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_403", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo &lt;%s&gt; não foi localizado.  Tem certeza de que você não conseguiu localizar por perto?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_405 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_405", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Todos atualmente têm nomes comuns.
        ///Deseja corrigi-los para que sejam nomes distintos?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_406 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_406", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Os nomes renomeados estão em conflito com os dados de entrada existentes.
        ///Continuar substituindo-os por dados em conflito?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_407 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_407", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo %s está incompleto.  A extensão do arquivo é incomum ou é necessário um colchete de fechamento no nome do arquivo..
        /// </summary>
        public static string FILEPNUM_11_Prompt_408 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_408", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Outro arquivo do LanroVex usa o mesmo nome e é aberto no momento. Se continuar, as informações no arquivo que permanece aberto poderão ser atualizadas, dependendo das simulaçõesde origem e de destino e dos tipos de dados etapa por etapa sendo movidos ou copiados.
        ///
        ///Antes de continuar, certifique-se de que pretende atualizar yielda informação contida atualmente para este ficheiro..
        /// </summary>
        public static string FILEPNUM_11_Prompt_409 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_409", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O diretório %s não foi localizado. Verifique a correção do caminho. Apenas arquivos .DMS deste diretório serão incluídos em &lt;Lista de arquivos%s&gt; na lista de arquivos de despejo de memória..
        /// </summary>
        public static string FILEPNUM_11_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo %s foi criado no formato de modelo do LanroVex. Você atualiza o arquivo para o formato APWZ para reduzir o espaço em disco e atualizar o mesmo toda vez que usa?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_410 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_410", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a A página %d está em branco? Atenção!.
        /// </summary>
        public static string FILEPNUM_11_Prompt_411 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_411", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a o tamanho de arquivo do arquivo binário é maior do que MB (B milhões de bytes) e pode não ser aberto. Poderá causar a exceção de memória insuficiente. se desejar abrir de qualquer forma, cancele a impressão de arquivo puro ( no modo Híbrido, se desejar contentar-se do modo de despejo hex) Continude Forcing???.
        /// </summary>
        public static string FILEPNUM_11_Prompt_412 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_412", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Abra um arquivo que corresponda ao tipo (*%s) e tente novamente..
        /// </summary>
        public static string FILEPNUM_11_Prompt_413 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_413", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Abra um arquivo que corresponda ao tipo (*%s) e tente novamente. O arquivo foi fechado..
        /// </summary>
        public static string FILEPNUM_11_Prompt_414 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_414", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Falha ao abrir &lt;%s&gt;.  Tente selecionar o arquivo de saída do Visualizador de fluxo de entrada/dados conectáveis..
        /// </summary>
        public static string FILEPNUM_11_Prompt_417 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_417", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Atualmente não estamos fornecendo suporte técnico para a Redação do LanroVex com o Simulation Workbook..
        /// </summary>
        public static string FILEPNUM_11_Prompt_418 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_418", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo %s foi salvo. Deseja que ele seja excluído? (Se optar por não excluí-lo, o arquivo permanecerá em disco, mas não será um arquivo ativo nesta janela do Economic Evaluation).
        /// </summary>
        public static string FILEPNUM_11_Prompt_419 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_419", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tem certeza de que você deseja excluir o arquivo %s?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a A flag ÍNDICE está definida como 2003 no rótulo de seção SYS0, qual deve ser a definição para um arquivo de entrada do Economic Evaluation. Você gostaria de alterar a flag de INDEX da seção SYS0 para 2002 e continuar?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_420 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_420", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo Excel já está em uso.  Escolha outro!..
        /// </summary>
        public static string FILEPNUM_11_Prompt_421 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_421", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Falha ao abrir o arquivo de banco de dados de propriedades. Defina o caminho correto e a exclusividade da alça do arquivo. (Deseja tentar novamente?).
        /// </summary>
        public static string FILEPNUM_11_Prompt_422 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_422", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a A página %d não é necessária. Deseja excluí-la para minimizar o espaço em disco?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_423 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_423", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Um conjunto de métodos de propriedades selecionados em Configuração de propriedades não foram usados nesta simulação. Você gostaria de remover esses métodos de propriedades da seção PROP-DATA da saída em vez dos conjuntos de propriedades?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_424 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_424", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo WinSRC não pode ser aberto. O arquivo pode ser do formato antigo (inferior a Ver 7) Tente outro arquivo..
        /// </summary>
        public static string FILEPNUM_11_Prompt_425 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_425", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo %s tem a extensão padrão %s. Todos os arquivos de entrada do LanroVex usam a extensão de arquivo &lt;.apw&gt;. Deseja alterar a extensão do arquivo para .apw antes de salvar?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_426 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_426", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo %s tem a extensão padrão &lt;.apwz&gt;. Todos os arquivos de entrada do LanroVex usam a extensão do arquivo &lt;.apw&gt;. Deseja alterar a extensão do arquivo para .apw antes de salvar?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_427 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_427", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo &lt;%s&gt; foi salvo.
        ///Deseja realmente excluir o arquivo &lt;%s&gt;?  None of the files in the Run list or in Input Folder will be affected..
        /// </summary>
        public static string FILEPNUM_11_Prompt_428 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_428", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a &lt;A coleção de unidades de engenharia é uma coleção de conversão de Unidade Planta operacional (OPUNIT) e converte com precisão um conjunto de variáveis de processo primárias em custo e labor, recurso e emissão associado.
        ///
        ///Clique em OK para ABRIR este arquivo como um arquivo de simulação ou em Cancelar para fechar este arquivo..
        /// </summary>
        public static string FILEPNUM_11_Prompt_429 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_429", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Deseja formatar o documento atual?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O operador %s não é compatível com o tipo DT.
        ///Gostaria de converter o operador para o do tipo DT?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_430 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_430", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O limite ul do conjunto de operador %s não é um valor válido.
        ///Por favor, modifique o conjunto de operador ..
        /// </summary>
        public static string FILEPNUM_11_Prompt_431 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_431", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Os dados disponibilizados, do Usuário da Tabela, de Utilidades também foram modificados para se ajustarem ao novo arquivo de componente. Deseja alterar os dados para ficarem em conformidade com o projeto?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_432 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_432", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo %s não é um arquivo ABDB.
        ///Pode não ser possível abri-lo..
        /// </summary>
        public static string FILEPNUM_11_Prompt_433 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_433", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo %s não existe.Deseja criar um arquivo ABDB vazio?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_434 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_434", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo não está no diretório| Diretório Atual..
        /// </summary>
        public static string FILEPNUM_11_Prompt_435 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_435", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a A versão do arquivo não é compatível com esta revisão..
        /// </summary>
        public static string FILEPNUM_11_Prompt_436 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_436", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não é um arquivo PC-90 válido..
        /// </summary>
        public static string FILEPNUM_11_Prompt_437 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_437", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Número do Produto de Componente Aprovado exibido na tela de componente está ausente no componente XML especificado..
        /// </summary>
        public static string FILEPNUM_11_Prompt_438 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_438", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Número de Identificação Único exibido na tela de componente está ausente no Componente XML especificado..
        /// </summary>
        public static string FILEPNUM_11_Prompt_439 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_439", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tem certeza de que você deseja excluir o diretório %s?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não é um arquivo WinGem válido..
        /// </summary>
        public static string FILEPNUM_11_Prompt_440 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_440", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O Número do Produto de Componente exibido na tela do componente e no Componente XML especificado não correspondem..
        /// </summary>
        public static string FILEPNUM_11_Prompt_441 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_441", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Arquivo README não encontrado.
        /// </summary>
        public static string FILEPNUM_11_Prompt_442 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_442", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo Readme.rtf não existe na pasta LanroVex.
        /// </summary>
        public static string FILEPNUM_11_Prompt_443 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_443", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Redação do LanroVex.
        /// </summary>
        public static string FILEPNUM_11_Prompt_444 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_444", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Uma ou mais entradas começam com os símbolos TRACE.
        ///Deseja excluir os TRACEs de todas as entradas?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_445 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_445", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O LanroVex interpreta um ponto de amostra de dados de redação que inclui apenas X e Y como TRACEX e TRACEY. Para representar um ponto de amostra de dados na forma de texto, insira TRACEX para Valor X, TRACEY para Valor Y e 0.0 para Valor Z..
        /// </summary>
        public static string FILEPNUM_11_Prompt_447 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_447", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O LanroVex interpreta sua entrada como um comentário unilinha e exclui a TRACE do texto da entrada..
        /// </summary>
        public static string FILEPNUM_11_Prompt_448 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_448", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Você realmente deseja remover o componente %s - %s?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_449 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_449", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tem certeza de que você deseja excluir o arquivo %s além de qualquer arquivo associado a ele?.
        ///.
        /// </summary>
        public static string FILEPNUM_11_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Este arquivo não pode ser aberto porque ele usa um formato de arquivo que é incompatível com esta versão do LanroVex. Consulte o Readme.PDF para obter uma lista de formatos de arquivos suportados..
        /// </summary>
        public static string FILEPNUM_11_Prompt_450 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_450", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Você fez a alteração no caminho atual, pretende guardar esta alteração?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_451 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_451", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O alvo do arquivo %s é o mesmo que o alvo do arquivo de origem..
        /// </summary>
        public static string FILEPNUM_11_Prompt_452 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_452", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O alvo de entrada do arquivo %s é o mesmo que o alvo do arquivo de origem..
        /// </summary>
        public static string FILEPNUM_11_Prompt_453 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_453", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Gostaria de alterar as seções NAM 1-3 no arquivo %s pará o novo nome de arquivo %s?.
        ///.
        /// </summary>
        public static string FILEPNUM_11_Prompt_454 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_454", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O nome do arquivo fornecido está vazio, a seção SYS não será atualizada. Gostaria de continuar fechando o arquivo sem atualizar a seção SYS??.
        /// </summary>
        public static string FILEPNUM_11_Prompt_455 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_455", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O diretório pretendido %s não existe. Vai criar essa diretoria agora??.
        /// </summary>
        public static string FILEPNUM_11_Prompt_456 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_456", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a A pasta Input não está no diretório atual. É recomendável configurar o diretório atual na pasta de arquivos de entrada ou configurar o diretório atual de volta?? .
        /// </summary>
        public static string FILEPNUM_11_Prompt_457 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_457", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Flag ÍNDICE está definido como %d na seção SYS0, que deve ser definido como 2003 para um arquivo de entrada da AEE. Gostaria de alterar a flag ÍNDICE da seção SYS0 pará 2003 até o caminho atual?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_458 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_458", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo &lt;%s&gt; não já foi salvo. Deseja adicioná-lo diretamente à lista do trabalho a salvar??.
        /// </summary>
        public static string FILEPNUM_11_Prompt_459 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_459", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Os resultados no arquivo de backup foram compilados e será levado muito tempo para mostrar completamente os resultados se você selecionar Sim!
        ///Por favor, escolha SIM se quiser ver os resultado ou NÃO se não quiser vê-los..
        /// </summary>
        public static string FILEPNUM_11_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a ERRO no tamanho da página..
        /// </summary>
        public static string FILEPNUM_11_Prompt_460 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_460", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Um relatório PDF personalizado não pode ser impresso porque os arquivos de fonte necessários não foram localizados ou carregados. Clique em Cancelar para terminar.
        /// </summary>
        public static string FILEPNUM_11_Prompt_461 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_461", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O caminho de %s não existe. Tem certeza de que deseja salvar o arquivo neste diretório??.
        /// </summary>
        public static string FILEPNUM_11_Prompt_462 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_462", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo %s salva em %s&quot;. Gostaria de alterar o caminho atual pará %s?? .
        /// </summary>
        public static string FILEPNUM_11_Prompt_463 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_463", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a A flag &quot;ÍNDICE&quot; uma seção SYS0 está definida como %s. No entanto, ele deve ser definido como &apos;2004&apos; para uma 2004 do arquivo de entrada da AEE. Gostaria de alterar a flag &apos;ÍNDICE&apos; para &apos;2004&apos; e continuar salvando o arquivo atual com o formato AEDB??.
        /// </summary>
        public static string FILEPNUM_11_Prompt_464 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_464", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Uma ou mais páginas do relatório são muito grandes e ficarão truncadas para ajustar-se ao tamanho de pagina selecionado. Clique em Não para sair e alterar o tamanho da página ou Sim para permitir trunclamento.
        /// </summary>
        public static string FILEPNUM_11_Prompt_465 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_465", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Este arquivo pode não ter os resultados da simulação nele. Clique em &apos;Localizar&apos; para selecionar o arquivo de entrada pará essa simulação e resultados serão extraídos do arquivo de entrada..
        /// </summary>
        public static string FILEPNUM_11_Prompt_466 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_466", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tem certeza de que você deseja escrever a recomendação do código no arquivo %s ?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_467 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_467", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Criar Schema XML?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_468 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_468", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Sobrescrever o arquivo de Esboço existente??.
        /// </summary>
        public static string FILEPNUM_11_Prompt_469 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_469", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Arquivo hierarquia usado na execução anterior não foi localizado..
        /// </summary>
        public static string FILEPNUM_11_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tmp que salva a simulação pará um novo arquivo sem alterações. Deseja escrever no arquivo e salvar as alterações você fez antes de fazer csomparação?? Ou clique em Cancelar, salvar alterações e refazer a comparação..
        /// </summary>
        public static string FILEPNUM_11_Prompt_470 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_470", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo %s já foi carregado. Gostaria de continuar e substituir os arquivos existentes?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_476 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_476", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Excluir a Métrica selecionada??.
        /// </summary>
        public static string FILEPNUM_11_Prompt_478 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_478", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a A importação de %d métricas pode levar alguns minutos. Tem certeza de que deseja continuar??.
        /// </summary>
        public static string FILEPNUM_11_Prompt_479 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_479", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Este arquivo não pode ser aberto porque ele usa um formato de arquivo que é incompatível com esta versão do LanroVex. Consulte o Readme.PDF para obter uma lista de formatos de arquivos suportados..
        /// </summary>
        public static string FILEPNUM_11_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Excluir o arquivo composto %s?? .
        /// </summary>
        public static string FILEPNUM_11_Prompt_480 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_480", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a refazer a comparação. Deseja escrever as alterações no arquivo ?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_481 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_481", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Abortar a comparação??.
        /// </summary>
        public static string FILEPNUM_11_Prompt_482 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_482", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O WorkBook Microsoft Excel está atrás de outra aplicação. É melhor evitar interromper a opção de outras aplicações. Continuar??.
        /// </summary>
        public static string FILEPNUM_11_Prompt_483 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_483", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a A planilha de Trabalho do Excel está incorreta ou corrompida, e não pode ser recuperada..
        /// </summary>
        public static string FILEPNUM_11_Prompt_484 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_484", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Falha na recuperação do Arquivo de simulação %s. Provavelmente este Modelo foi criado por uma versão anterior do Redation. Utilitários no Redation podem ser usados pará converter seus modelos para a versão mais recente..
        /// </summary>
        public static string FILEPNUM_11_Prompt_485 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_485", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O caminho de %s não existe.???.
        /// </summary>
        public static string FILEPNUM_11_Prompt_486 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_486", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Outra instância do Economic Evaluation já está carregando um projeto. Tem certeza de que deseja executar (iniciar) outra instância do Economic Evaluation??.
        /// </summary>
        public static string FILEPNUM_11_Prompt_487 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_487", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O nome Planta Operações Paramétrico selecionado já existe no arquivo %s, não pode ser adicionado. Selecione um nome exclusivo pará a planta.
        /// </summary>
        public static string FILEPNUM_11_Prompt_488 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_488", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Excluir o arquivo Project Details Report %s??.
        /// </summary>
        public static string FILEPNUM_11_Prompt_489 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_489", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada.
        /// </summary>
        public static string FILEPNUM_11_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo %s já é %s&quot;. Ele ainda precisa de graficamente atualiza-lo ou de uma nova simulação. Simular novamente o fluxo de processo ?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_492 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_492", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo %s só pode conter resultados. Não importa duas configurações de pré-execução..
        /// </summary>
        public static string FILEPNUM_11_Prompt_493 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_493", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Deseja substituir o arquivo %s por um trabalho de resumo da simulação carregada?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_494 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_494", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Deseja substituir o arquivo %s por um trabalho de resumo da simulação carregada?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_495 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_495", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Deseja substituir o arquivo %s por um trabalho de Comparação de Simulação da simulação carregada?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_496 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_496", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Deseja substituir o trabalho de %s por uma Tabela de desempenho da simulação carregada?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_497 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_497", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Deseja substituir o trabalho de %s por uma Exploração de Caso da simulação carregada?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_498 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_498", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nenhum de caso Economics está no trabalho. Se desejar gerar uma estimativa para esta simulação, adicione o caso Economics no trabalho. Abra o caso Economics da janela Acompanhar..
        /// </summary>
        public static string FILEPNUM_11_Prompt_499 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_499", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Continuar e converter o arquivo TBP para o arquivo ASSAY?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Você criou textos do rótulo de seção incompleto %s que consiste apenas no C1 ou  no C2. Salve o arquivo como N1 ou N2..
        /// </summary>
        public static string FILEPNUM_11_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Os arquivos de simulação que são do Fluxograma Seqüencial EO não contêm todas informações necessárias na execução. É recomendável que você salve o Fluxograma Seqüencial para minimizar futuros problemas.
        ///Deseja salvar novamente?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_501 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_501", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo %s já foi carregado..
        /// </summary>
        public static string FILEPNUM_11_Prompt_502 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_502", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nenhum componente encontrado..
        /// </summary>
        public static string FILEPNUM_11_Prompt_506 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_506", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não é uma codificação UTF-8 válida no arquivo de componente..
        /// </summary>
        public static string FILEPNUM_11_Prompt_507 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_507", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Arquivo de componente com o mesmo nome de vista já está carregado..
        /// </summary>
        public static string FILEPNUM_11_Prompt_508 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_508", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo composto %s é a chamada de Sim::Comp instanciada em seu arquivo apw pela simulação principal à qual ela pertence. Alterá-lo pode fazer com que a simulação principal falhe em encontrar essa simulação composta. Deseja continuar?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_509 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_509", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Deseja substituir a pasta %s?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O Gráfico de Dispersão XY de dados vinculados aos dados da tabela selecionada?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_510 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_510", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O Gráfico de Dados do Gráfico de Dispersão XY está vinculado a uma tabela que não pode mais ser localizada pela tabela da planilha do Excel que é mencionada na fórmula Ref/Hyperlink..
        /// </summary>
        public static string FILEPNUM_11_Prompt_511 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_511", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a A propriedade de DataHistory do objeto selecionado no LanroVex CAPE-OPEN Outlook não foi localizada. Não é possível abrir o gráfico..
        /// </summary>
        public static string FILEPNUM_11_Prompt_512 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_512", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Excluir o Visualizador do Painel selecionado?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_513 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_513", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregue uma simulação para usar o FLOWSENSOR..
        /// </summary>
        public static string FILEPNUM_11_Prompt_514 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_514", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo para download não foi localizado..
        /// </summary>
        public static string FILEPNUM_11_Prompt_515 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_515", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a &quot;Um sistema de conversão de unidades desconhecidas foi localizado. Não pode ser lido.
        ///Por favor, selecione o sistema Metric ou Inglês  SI unidade  diferente.&quot;.
        /// </summary>
        public static string FILEPNUM_11_Prompt_516 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_516", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a &quot;O nome &quot;%s&quot; já existe. Digite novamente um nome exclusivo.  Por favor, a observe os caracteres suportados como segue: letras superiores, letras inferiores, números do 0 ao 9, sublinhado .  ___ .  Observe que caracteres inválidos serão substituídos por sublinhados .  ___ &quot;.
        /// </summary>
        public static string FILEPNUM_11_Prompt_517 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_517", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a &quot;O nome &quot;%s&quot; tem mais de cinco caracteres. O nome não é válido.
        ///Tente outro nome.&quot;.
        /// </summary>
        public static string FILEPNUM_11_Prompt_518 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_518", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a &quot;A unidade &quot;%s&quot; e a unidade de dados originais no arquivo de dados SDR &quot;&quot;%s&quot; são de sistemas diferentes de unidade.
        ///Por favor, especifique uma unidade apropriada.
        ///&quot;.
        /// </summary>
        public static string FILEPNUM_11_Prompt_519 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_519", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a &quot;A conversão de unidade &quot;%s&quot; não foi localizada..
        /// </summary>
        public static string FILEPNUM_11_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a &quot;A unidade de base &quot;%s&quot; de dados origianl no arquivo de dados &quot;%s&quot; não é compatível com o banco de dados de DMCCIns/FOB/NOP Composite ID%s.&quot;.
        /// </summary>
        public static string FILEPNUM_11_Prompt_520 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_520", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a &quot;A propriedade Max/Min foi definida incorretamente no arquivo &quot;%s&quot;  planilha linear %dC%d..  Por favor, a corrija o arquivo descru___o em rota___o e o recarregue__ o arquivo .  ___ &quot;.
        /// </summary>
        public static string FILEPNUM_11_Prompt_521 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_521", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a &quot;O tipo de sistema atual de simulação do LanroVex não será o mesmo como o tipo &quot;%s&quot; no banco de dados por causa do lançamento da licença Show o desacordo__ sistema.
        ///Por favor, altera o sistema English  SI unit..&quot;.
        /// </summary>
        public static string FILEPNUM_11_Prompt_522 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_522", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a &quot;O sistema é incompatível com a unidade &quot;%s&quot; porque o sistema de unidade atual de simulação do LanroVex não é do US Customary System ou Metric System..&quot;.
        /// </summary>
        public static string FILEPNUM_11_Prompt_523 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_523", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a &quot;A unidade de base &quot;%s&quot; não foi localizada.&quot;.
        /// </summary>
        public static string FILEPNUM_11_Prompt_524 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_524", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a &quot;A variável unidade &quot;%s&quot; não foi localizada..&quot;.
        /// </summary>
        public static string FILEPNUM_11_Prompt_525 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_525", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O LanroVex não localiza o %s Componente Físico Tipo &quot;HetCoal&quot; nesta simulação. Defina Tipo do Componente Físico como HetCoal e tente novamente..
        /// </summary>
        public static string FILEPNUM_11_Prompt_526 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_526", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O alimentador Slurry (SLRY) e Solid (SOLID) devem pertencer à mesma raiz. Altere a SLRY de Alimentação ou Alimentação SOLID para que a TBPROOT possa ser a mesma e tente novamente..
        /// </summary>
        public static string FILEPNUM_11_Prompt_527 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_527", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O LanroVex não localiza o %s Componente Físico Tipo &quot;NC&quot; nesta simulação. Definir Tipo do Componente Físico como NC e tente novamente..
        /// </summary>
        public static string FILEPNUM_11_Prompt_528 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_528", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O alimentador Nonconventional (NC) e Solid (SOLID) devem pertencer à mesma raiz. Altere o Alimentador NC ou Alimentação SOLID para que a TBPROOT possa ser a mesma..
        /// </summary>
        public static string FILEPNUM_11_Prompt_529 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_529", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada.
        /// </summary>
        public static string FILEPNUM_11_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a &quot;O LanroVex não localiza nenhum Fluxo de Massa de componentes sólidos nesta simulação. Para Calcular Atributos Ash, certifique-se de que o Fluxo de Massa do(s) componente(es) não convencional(is) não seja zero e tente novamente.&quot;.
        /// </summary>
        public static string FILEPNUM_11_Prompt_530 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_530", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a &quot;O LanroVex não localiza nenhum Fluxo de Massa de componentes não convencionais nesta simulação. Para Converter solídeos em Atributos, certifique-se de que o Fluxo de Massa de componentes não convencionais não seja zero e tente novamente.&quot;.
        /// </summary>
        public static string FILEPNUM_11_Prompt_531 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_531", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a &quot;O LanroVex não detecta na simulação os fluxos de alimentação Solid. O Atributo CaCO3, SO3, MSWD e Ash não pode ser calculado. Altere o %s Alimentador Solid ou Slurry para ser pelo menos um deles tendo valor de caudal de massa diferente de zero e tente novamente..
        /// </summary>
        public static string FILEPNUM_11_Prompt_532 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_532", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já importou um arquivo HYSYS..
        /// </summary>
        public static string FILEPNUM_11_Prompt_533 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_533", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O desenho do fluxograma HYSYS final selecionado pelo usuário não existe no caminho %s..
        /// </summary>
        public static string FILEPNUM_11_Prompt_534 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_534", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo %s é aberto.  Feche o arquivo primeiro..
        /// </summary>
        public static string FILEPNUM_11_Prompt_535 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_535", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo %s tem o mesmo nome comum como da simulação carregado. O arquivo selecionado será salvo como %s em vez disso. Em Trabalhos &apos;aba&apos; adicionar ao trabalho .  ___ trabalho .  ___ %s &quot;para preencher o relatório associado ao arquivo selecionado..
        /// </summary>
        public static string FILEPNUM_11_Prompt_536 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_536", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo DICT apenas suporta 8 carateres no nome comum e 3 caracteres na extensão. O arquivo selecionado será salvo como %s em vez de. Realmente deseja continuar ?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_537 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_537", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Deseja adicionar a pasta de reaproveitamento de erros ao Realmente Lista do Trabalho?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_538 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_538", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Deseja adicionar a pasta de resultados a Realmente Lista do Trabalho?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_539 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_539", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada.
        /// </summary>
        public static string FILEPNUM_11_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Deseja adicionar o arquivo %s a Realmente Atividade de Utilidade de Seleção de Arquivos de Entrada?.
        /// </summary>
        public static string FILEPNUM_11_Prompt_540 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_540", resourceCulture);
            }
        }
    }
}

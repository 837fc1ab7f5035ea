// 总客流
function firstChart(data) {
    getChart("firstChart").setOption({
        series: [{
            type: "gauge", min: 0, max: Math.max(100, Math.ceil((data.PeopleTotal || 0) / 100) * 100),
            detail: { formatter: "{value} 人", fontSize: 22, color: "#fff" },
            axisLabel: { color: "#8fb3e8" },
            data: [{ value: data.PeopleTotal || 0, name: "今日" }],
            title: { color: "#cfe3ff" }
        }]
    });
}
